/*
 * Checks the licence signer. MakeRequest builds an unsigned licence XML whose elements depend on
 * the day count and licensee. MakeSign and Verify sign a document with an RSA key and check the
 * saved file. Each test gets a fresh 1024-bit key and a unique temporary file path, which Dispose
 * deletes if present.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using Java.XmlDSigLic;
using Xunit;

namespace OOJNI.Tests
{
    public class LicenceTests : IDisposable
    {
        readonly RSACryptoServiceProvider key = new RSACryptoServiceProvider(1024);
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");

        public void Dispose()
        {
            if (File.Exists(file)) File.Delete(file);
        }

        [Fact]
        public void RequestHoldsExpiryForDaysAndLicenseeForNone()
        {
            var trial = new XmlDocument();
            trial.LoadXml(Signer.MakeRequest("AB-CD", 30));
            long expires = long.Parse(trial.SelectSingleNode("/license/expires").InnerText);
            // One day is 864,000,000,000 ticks. DateTime.Now is read after the request is made, so
            // a 30-day expiry leaves slightly under 30 days, inside the 29-to-30-day range.
            Assert.InRange(expires - DateTime.Now.Ticks, 29 * 864000000000L, 30 * 864000000000L);
            Assert.Null(trial.SelectSingleNode("/license/licensedTo"));
            Assert.Equal("AB-CD", trial.SelectSingleNode("/license/computerID").InnerText);

            var full = new XmlDocument();
            // A zero day count with a licensee writes licensedTo and leaves expires out.
            full.LoadXml(Signer.MakeRequest("AB-CD", 0, "Someone", "", ""));
            Assert.Equal("Someone", full.SelectSingleNode("/license/licensedTo").InnerText);
            Assert.Null(full.SelectSingleNode("/license/expires"));
        }

        // Licences without computerID and expires: those reach WMI or a message box under Mono.
        [Fact]
        public void SignedLicenceVerifiesAndFailsWhenAlteredOrMissing()
        {
            string signed = Signer.MakeSign("<license><licensedTo>Someone</licensedTo></license>", key);
            File.WriteAllText(file, signed);
            Assert.True(Signer.Verify(file, key));

            // Any change to the signed content after signing must make Verify fail.
            File.WriteAllText(file, signed.Replace("Someone", "Another"));
            Assert.False(Signer.Verify(file, key));

            var doc = new XmlDocument();
            doc.LoadXml(signed);
            var value = doc.GetElementsByTagName("SignatureValue", "http://www.w3.org/2000/09/xmldsig#")[0];
            // 128 bytes is the length of a 1024-bit RSA signature, so only the value differs from
            // the real one.
            value.InnerText = Convert.ToBase64String(new byte[128]);
            doc.Save(file);
            Assert.False(Signer.Verify(file, key));

            // A document with no signature fails verification.
            File.WriteAllText(file, "<license><licensedTo>Someone</licensedTo></license>");
            Assert.False(Signer.Verify(file, key));

            // A missing file gives false rather than an exception.
            File.Delete(file);
            Assert.False(Signer.Verify(file, key));
        }
    }
}
