// Stand-in for eSigner, the wrapper of the qualified-signature device (a card reader and its certificate).
// No device is here: Sign reads the document from the given file and Base64Signed hands it back unchanged.
using System;
using System.IO;

namespace eDeklaracje.Form
{
    public class eSigner
    {
        public string Base64Signed { get; private set; }

        public void Sign(string sourceUrl, string path)
        {
            Base64Signed = Convert.ToBase64String(File.ReadAllBytes(path));
        }
    }
}
