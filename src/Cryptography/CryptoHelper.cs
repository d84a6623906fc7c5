using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;

namespace Mellelix.CommonUtilities.Cryptography
{
    public class CryptoHelper
    {
        private const string PublicKey = "<RSAKeyValue><Modulus>mMOmi0JHopjQ6GKUOJGMS2WHoaD2Mjc2NRVIrmaCld+XCaaqf1baFAXUZI5vowumt6U+qg1yDZ1Ddmd6NvGXScOKgiAQMWoRTPeZZfVSF173v8fHJCRlaifeO27SVtFs5ldkajz8NnPV1+ts4NQJkId/uEOWAR+4eFzjd7ALm/0=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// Sign the specified XML.  Signature is added as last child of the document element.
        /// </summary>
        /// <param name="doc">XML document to be signed.</param>
        /// <param name="key">Private key to use in signing.</param>
        public void SignXml(XmlDocument doc, string key)
        {
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
            rsaProvider.FromXmlString(key);
            SignXml(doc, rsaProvider);
        }

        /// <summary>
        /// Sign the specified XML.  Signature is added as last child of the document element.
        /// </summary>
        /// <param name="doc">XML document to be signed.</param>
        /// <param name="key">Private key to use in signing.</param>
        public void SignXml(XmlDocument doc, RSA key)
        {
            //validate parameters
            if (doc == null)
            {
                throw new ArgumentException("Doc");
            }

            if (key == null)
            {
                throw new ArgumentException("Key");
            }

            // Create a SignedXml object.
            SignedXml signedXml = new SignedXml(doc);

            // Add the key to the SignedXml document.
            signedXml.SigningKey = key;

            // Create a reference to be signed.
            Reference reference = new Reference();

            // pick up the entire document for signing
            reference.Uri = "";

            // Add an enveloped transformation to the reference.
            XmlDsigEnvelopedSignatureTransform env =
                new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);

            // Add the reference to the SignedXml object.
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();

            // Get the XML representation of the signature and save
            // it to an XmlElement object.
            XmlElement xmlDigitalSignature = signedXml.GetXml();

            // Append the element to the XML document.
            doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));
        }

        /// <summary>
        /// Verify the signature of an XML document and return the result.
        /// </summary>
        /// <param name="doc">XML document to verify.</param>
        /// <returns>True if the document signature is valid, false if not.</returns>
        public bool VerifyXml(XmlDocument doc)
        {
            return VerifyXml(doc, PublicKey);
        }

        /// <summary>
        /// Verify the signature of an XML document and return the result.
        /// </summary>
        /// <param name="doc">XML document to verify.</param>
        /// <param name="key">XML string containing Public key to use in verifying.</param>
        /// <returns>True if the document signature is valid, false if not.</returns>
        public bool VerifyXml(XmlDocument doc, string key)
        {
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
            rsaProvider.FromXmlString(key);
            return VerifyXml(doc, rsaProvider);
        }

        /// <summary>
        /// Verify the signature of an XML document and return the result.
        /// </summary>
        /// <param name="doc">XML document to verify.</param>
        /// <param name="key">RSA interface containing public key to use in verifying.</param>
        /// <returns>True if the document signature is valid, false if not.</returns>
        public bool VerifyXml(XmlDocument doc, RSA key)
        {
            //validate parameters
            if (doc == null)
            {
                throw new ArgumentException("Doc");
            }

            if (key == null)
            {
                throw new ArgumentException("Key");
            }

            // Create a new SignedXml object and pass it
            // the XML document class.
            SignedXml signedXml = new SignedXml(doc);

            // Find the "Signature" node and create a new
            // XmlNodeList object.
            XmlNodeList nodeList = doc.GetElementsByTagName("Signature");

            // Throw an exception if no signature was found.
            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }

            else if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            // Load the first <signature> node.
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // Check the signature and return the result.
            return signedXml.CheckSignature(key);
        }
    }
}
