/*
 * Signs small licence documents with CryptoHelper and verifies them: with the same key, after a
 * change to the document, against the built-in licence key and with bad input. Each test instance
 * gets a fresh 1024-bit RSA key. The overloads take the key either as the RSA object or as its XML
 * string, private for signing and public-only for verifying.
 */
using System;
using System.Security.Cryptography;
using System.Xml;
using Mellelix.CommonUtilities.Cryptography;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class CryptoHelperTests
    {
        private readonly CryptoHelper cryptoHelper = new CryptoHelper();
        private readonly RSACryptoServiceProvider key = new RSACryptoServiceProvider(1024);

        [Fact]
        public void SignedDocumentVerifiesUntilItChanges()
        {
            XmlDocument document = Load("<licence><user>Anne</user></licence>");
            this.cryptoHelper.SignXml(document, this.key.ToXmlString(true));

            Assert.True(this.cryptoHelper.VerifyXml(document, this.key.ToXmlString(false)));

            document.SelectSingleNode("/licence/user").InnerText = "Bob";
            // Changing signed text makes verification fail even with the right key.
            Assert.False(this.cryptoHelper.VerifyXml(document, this.key));
        }

        [Fact]
        public void BuiltInLicenceKeyRefusesADocumentSignedWithAnotherKey()
        {
            XmlDocument document = Load("<licence><user>Anne</user></licence>");
            this.cryptoHelper.SignXml(document, this.key);

            // The one-argument VerifyXml checks against its own built-in key, so a document signed
            // with the test key is refused.
            Assert.False(this.cryptoHelper.VerifyXml(document));
        }

        [Fact]
        public void VerifyNeedsOneSignatureAndADocument()
        {
            XmlDocument unsigned = Load("<licence />");
            Assert.Throws<CryptographicException>(() => this.cryptoHelper.VerifyXml(unsigned, this.key));

            XmlDocument twice = Load("<licence />");
            this.cryptoHelper.SignXml(twice, this.key);
            this.cryptoHelper.SignXml(twice, this.key);
            // Two signatures are treated like none: both throw CryptographicException rather than
            // returning false.
            Assert.Throws<CryptographicException>(() => this.cryptoHelper.VerifyXml(twice, this.key));

            // A null document is refused with ArgumentException by both signing and verifying.
            Assert.Throws<ArgumentException>(() => this.cryptoHelper.VerifyXml(null, this.key));
            Assert.Throws<ArgumentException>(() => this.cryptoHelper.SignXml(null, this.key));
        }

        private static XmlDocument Load(string xml)
        {
            XmlDocument document = new XmlDocument();
            // Keeping whitespace nodes means the document canonicalizes the same way when it is
            // signed and when it is verified.
            document.PreserveWhitespace = true;
            document.LoadXml(xml);
            return document;
        }
    }
}
