/*
 * One section, key and value triple that IniHandle writes to an INI file.
 */
namespace Obrabex.Library.IO
{
    /// <summary>
    /// INITIALINIFILE
    /// </summary>
    public struct INITIALINIFILE
    {
        public string strSection;
        public string strItem;
        public string strValue;
    }
}
