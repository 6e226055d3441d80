/*
 * Contract for reply parsers: ParseXml reports success, and ParseResult holds the extracted data.
 */
namespace ServerCommunication
{
    public interface IParse
    {
        object ParseResult
        {
            get;
            set;
        }

        bool ParseXml(string backinfo);
    }
}
