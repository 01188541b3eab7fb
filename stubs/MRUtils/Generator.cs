// Stand-in for MRUtils (not served): the connection-password filler. The saved password is put
// into the {0} slot of the template as it is; nothing is decoded.
namespace MRUtils
{
    public enum GenType
    {
        ConnectionPassword
    }

    public class Generator
    {
        public Generator(GenType type)
        {
        }

        public void Fill(string template, string password, out string result)
        {
            result = string.Format(template, password);
        }
    }
}
