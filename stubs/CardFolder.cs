// Stand-in for the card access inside the vendor's COM card libraries nstwcsOL and nstwcsWL,
// which can't be had here. A card in a reader is the folder $NSTWCS_CARDS/<reader name>/: one
// XmlSerializer file per data block, Photo.jpg, the signer's certificate Signer.cer (DER) and
// beside each block file its signature (RSA PKCS#1 v1.5 over SHA-256 of the file's bytes).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;

namespace Stubs
{
    internal class CardFolder
    {
        private const int E_FAIL = unchecked((int)0x80004005);

        private readonly string folder;

        private CardFolder(string folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// Opens the card in the reader, if its document block is a TDoc.
        /// </summary>
        public static CardFolder Open<TDoc>(string readerName, int cardType, int expectedCardType, string documentName)
        {
            if (cardType != expectedCardType)
            {
                throw new COMException(string.Format("Nepodržan tip kartice {0}.", cardType), E_FAIL);
            }
            string folder = Path.Combine(Environment.GetEnvironmentVariable("NSTWCS_CARDS") ?? "", readerName ?? "");
            string docFile = Path.Combine(folder, "AlphanumDoc.xml");
            if (!File.Exists(docFile))
            {
                throw new COMException(string.Format("U čitaču \"{0}\" nema kartice.", readerName), E_FAIL);
            }
            using (XmlReader reader = XmlReader.Create(docFile))
            {
                if (!new XmlSerializer(typeof(TDoc)).CanDeserialize(reader))
                {
                    throw new COMException(string.Format("Kartica u čitaču \"{0}\" nije {1}.", readerName, documentName), E_FAIL);
                }
            }
            return new CardFolder(folder);
        }

        public T Read<T>(string block)
        {
            using (FileStream stream = File.OpenRead(Path.Combine(folder, block + ".xml")))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public byte[] ReadPhoto()
        {
            return File.ReadAllBytes(Path.Combine(folder, "Photo.jpg"));
        }

        /// <summary>
        /// Checks the block file's signature with the signer's public key and returns the signer's
        /// certificate (DER).
        /// </summary>
        public Array Verify(string blockFile)
        {
            string file = Path.Combine(folder, blockFile);
            string signatureFile = file + ".sig";
            string certificateFile = Path.Combine(folder, "Signer.cer");
            if (!File.Exists(certificateFile) || !File.Exists(signatureFile))
            {
                throw new COMException(string.Format("Blok {0} nema potpis ili sertifikat potpisnika.", blockFile), E_FAIL);
            }
            X509Certificate2 certificate = new X509Certificate2(File.ReadAllBytes(certificateFile));
            using (RSA rsa = certificate.GetRSAPublicKey())
            {
                if (!rsa.VerifyData(File.ReadAllBytes(file), File.ReadAllBytes(signatureFile), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                {
                    throw new COMException(string.Format("Potpis bloka {0} nije ispravan.", blockFile), E_FAIL);
                }
            }
            return certificate.RawData;
        }

        public static CardFolder Held(CardFolder card)
        {
            if (card == null)
            {
                throw new COMException("Kartica nije inicijalizovana.", E_FAIL);
            }
            return card;
        }
    }
}
