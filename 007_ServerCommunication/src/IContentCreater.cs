/*
 * Contract for classes that turn string arguments into a request fragment.
 */
namespace ServerCommunication
{
    public interface IContentCreater
    {

        string CreatContent(params string[] args);

    }
}
