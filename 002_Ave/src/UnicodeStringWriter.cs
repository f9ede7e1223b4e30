/*
 * A StringWriter that reports UTF-16 as its encoding, while still collecting text in memory.
 */
using System.Text;
using System.IO;

namespace Ave
    {
public class UnicodeStringWriter : StringWriter
    {
   #region implementation
    public override System.Text.Encoding Encoding
        {
        get
            {
            // Writers that read this property, such as XmlWriter for its declaration, see UTF-16.
            return Encoding.Unicode;
            }
        }
    public UnicodeStringWriter()
        {
        
        }
    #endregion
    }
}
