/*
 * Base class for the option sets: it holds the ComMethods handle that subclasses use, converts
 * strings to UTF-16 memory streams and back, and leaves Save to each subclass.
 */
using System.IO;
using System.Text;

namespace Ave
{
    public abstract class Options : OptionsHelper
    {
        public ComMethods Com;

        public Options(ComMethods com)
        {
            Com = com;
        }

        public Stream StreamFromString(string s)
        {
            var stream = new MemoryStream();
            var streamWriter = new StreamWriter(stream, Encoding.Unicode); // <-- does the trick
            streamWriter.Write(s);
            streamWriter.Flush();
            // Rewind so readers start at the written text, not at its end.
            stream.Position = 0;
            return stream; // <-- returned data here
        }

        public string StringFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public abstract void Save();
    }
}
