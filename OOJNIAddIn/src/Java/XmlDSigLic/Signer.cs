/*
 * Issues and checks XML license files signed with an RSA key kept in a machine-level key
 * container. MakeRequest builds a small license XML, MakeSign wraps it in an enveloped XML-DSig
 * signature, and Verify checks that signature with the container's key. Verify also compares the
 * stored computer ID with the current machine's and counts down any expiry, showing a message box.
 * DeleteContainer and IsContainerExists manage the named container, partly through the Windows
 * CryptoAPI directly.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Text;
using System.Security.Cryptography.Xml;
using System.Runtime.InteropServices;
namespace Java.XmlDSigLic
{
	/// <summary>
	/// 本类被用于签发授权或验证授权。
	/// </summary>
	public class Signer
	{
		#region CSP API
		private const UInt32 PROV_RSA_FULL=0x00000001;
		private const UInt32 CRYPT_VERIFYCONTEXT=0xf0000000;
		private const UInt32 CRYPT_FIRST=0x00000001;
		private const UInt32 PP_ENUMCONTAINERS=0x00000002;
		private const UInt32 CRYPT_MACHINE_KEYSET=0x00000020;
		/// <summary>
		/// The CryptoAPI imports are used only by IsContainerExists, because opening a container
		/// through RSACryptoServiceProvider would create it if it were missing.
		/// </summary>
		[DllImport("advapi32.dll",CharSet=CharSet.Auto, SetLastError = true)]
		private static extern bool CryptAcquireContext(ref IntPtr hProv,string pszContainer,string pszProvider, UInt32 dwProvType, UInt32 dwFlags) ;
		[DllImport("advapi32.dll",SetLastError=true)]
		private static extern bool CryptReleaseContext(IntPtr hProv, UInt32 dwFlags) ;
		[DllImport("advapi32.dll",SetLastError=true)]
		private static extern bool CryptGetProvParam(IntPtr hProv, UInt32 dwParam,[In,Out] byte[] pbData, ref UInt32 dwDataLen, UInt32 dwFlags );
		[DllImport("advapi32.dll",SetLastError=true)]
		private static extern bool CryptGetProvParam(IntPtr hProv, UInt32 dwParam,[MarshalAs(UnmanagedType.LPStr)] StringBuilder pbData, ref UInt32 dwDataLen, UInt32 dwFlags );
		#endregion
		private Signer()
		{
		}
		/// <summary>
		/// 删除Key Container
		/// </summary>
		/// <param name="name">Key Container的容器名</param>
		public static void DeleteContainer(string name)
		{
			StringBuilder sb=new StringBuilder();

			CspParameters param=new CspParameters((int)PROV_RSA_FULL);
			param.Flags = CspProviderFlags.UseMachineKeyStore;
			//必须指定名称，否则会报Cannot free the KeyContainer due to lack of ACLs on the node.
			//很晦涩的异常信息
			param.KeyContainerName=name; 
			param.KeyNumber=(int)KeyNumber.Signature;
			// Creating the provider opens the named container, or creates it if it is absent.
			// Setting PersistKeyInCsp to false and then calling Clear removes the key container
			// from the machine store.
			RSACryptoServiceProvider csp=new RSACryptoServiceProvider(param);

			csp.PersistKeyInCsp=false;
			csp.Clear();
		}
		/// <summary>
		/// 判断Key Container是否存在
		/// </summary>
		/// <param name="name">Key Container的容器名</param>
		public static bool IsContainerExists(string name)
		{
			string szProvName=null;
			UInt32 dwType=PROV_RSA_FULL;
			UInt32 dwFlags=CRYPT_MACHINE_KEYSET;
			IntPtr hProv=IntPtr.Zero;
			// Without a new-keyset flag, CryptAcquireContext fails when the container does not
			// exist. Any other failure, such as lacking access, also returns false.
			bool ret=CryptAcquireContext(ref hProv,name,szProvName,dwType,dwFlags);
			if(!ret)return false;
			// The handle is released only on success, since a failed acquire leaves nothing to
			// release.
			CryptReleaseContext(hProv,0);
			return true;
		}
		/// <summary>
		/// 对license请求进行签名。
		/// </summary>
		/// <param name="request">license请求的xml内容</param>
		/// <param name="keyContainer">Key Container的容器名</param>
		/// <returns></returns>
		public static string MakeSign(string request,string keyContainer)
		{
			CspParameters param=new CspParameters((int)PROV_RSA_FULL);
			param.Flags = CspProviderFlags.UseMachineKeyStore;
			param.KeyContainerName=keyContainer;
			param.KeyNumber=(int)KeyNumber.Signature;
			// Uses the signature key pair from the machine store. If no container of that name
			// exists, one is created with a fresh key.
			RSACryptoServiceProvider csp=new RSACryptoServiceProvider(param);
			return MakeSign(request, csp);
		}
		/// <summary>
		/// 对license请求以csp进行签名
		/// </summary>
		/// <param name="request">license请求的xml内容</param>
		/// <param name="csp">与私钥关联的csp</param>
		/// <returns></returns>
		static public string MakeSign(string request,RSACryptoServiceProvider csp)
		{
			TextWriter w=new StringWriter();
			XmlDocument doc=new XmlDocument();
			doc.XmlResolver=null;
			// External resolution is switched off before loading, so DTDs and entities in the
			// request are not fetched.
			doc.LoadXml(request);
			{	
				// Create a SignedXml object.
				SignedXml signedXml = new SignedXml(doc);
				signedXml.SigningKey =(AsymmetricAlgorithm) csp;
				signedXml.SignedInfo.CanonicalizationMethod="http://www.w3.org/TR/2001/REC-xml-c14n-20010315";//必须!
				// Create a reference to be signed.
				Reference reference = new Reference("");
				reference.AddTransform(new XmlDsigEnvelopedSignatureTransform(false));
				signedXml.AddReference(reference);
				// Compute the signature.
				signedXml.ComputeSignature();
				// Get the XML representation of the signature and save
				// it to an XmlElement object.
				XmlElement xmlSignature = signedXml.GetXml();
				// Append the element to the XML document.
				doc.DocumentElement.AppendChild(xmlSignature);
			}
			XmlTextWriter xtw=new XmlTextWriter(w);
			xtw.Formatting=Formatting.Indented;
			try
			{
				doc.WriteTo(xtw);
			}
			finally{
				xtw.Flush();
				xtw.Close();
			}
			return w.ToString();
		}



		/// <summary>
		/// Builds a time-limited request with no licensee name.
		/// </summary>
		public static string MakeRequest(string computerID, long days)
		{
			return MakeRequest(computerID,days,"","","");
		}

		public static string MakeRequest(string computerID, long days,
			string licensedTo,string key,string IntV)
		{
			StringBuilder sb = new StringBuilder();
			
			try
			{
				XmlWriterSettings cfg=new XmlWriterSettings();
				cfg.Indent=true;
				cfg.OmitXmlDeclaration = true;
				cfg.NewLineOnAttributes=true;
				XmlWriter ser=XmlWriter.Create(sb,cfg); 
				ser.WriteStartDocument();	
				ser.WriteStartElement("license");
				ser.WriteElementString("computerID", computerID);
				// Ticks are 100 ns, so one day is 864000000000 ticks. days = 30 gives the current
				// ticks plus 25920000000000. When days is 0, no expiry is written and licensedTo
				// is written instead.
				if(days!=0)ser.WriteElementString("expires", (DateTime.Now.Ticks+days*864000000000).ToString());
				else ser.WriteElementString("licensedTo",licensedTo);
				ser.WriteEndElement();
				ser.Flush();
				ser.Close();
			}
			catch (Exception ex)
			{
				// Any writer failure yields an empty string, not an exception.
				Console.WriteLine("Error: could not import public key: {0}", ex.Message);
				return "";
			}
			// Reloading without whitespace preservation makes OuterXml return the markup without
			// the indentation the writer added.
			XmlDocument doc=new XmlDocument();
			doc.LoadXml(sb.ToString());
			return doc.OuterXml;
		}



		/// <summary>
		/// 作公钥验证签名。
		/// </summary>
		/// <param name="sign">签名License文件路径</param>
		/// <param name="keyName">密钥文件名称</param>
		public static bool Verify(string sign, string keyName)
		{
			// Opens the named machine container. It must hold the signer's public key, or a newly
			// created one will not verify.
			CspParameters param=new CspParameters((int)PROV_RSA_FULL);
			param.Flags = CspProviderFlags.UseMachineKeyStore;
			param.KeyContainerName=keyName;
			param.KeyNumber=(int)KeyNumber.Signature;
			RSACryptoServiceProvider csp=new RSACryptoServiceProvider(param);
			return Verify(sign,csp);
		}
		/// <summary>
		/// 对含有签名信息的xml文件进行签名验证。
		/// </summary>
		/// <param name="sign">含有签名信息的xml文件路径</param>
		/// <param name="csp">sign xml文件所用的csp Provider</param>
		/// <returns>签名是否有效</returns>
		public static bool Verify(string sign,RSACryptoServiceProvider csp)
		{
			// A missing file returns false at once with no message.
			if(!File.Exists(sign))return false;
			//验证签名
			XmlDocument doc=new XmlDocument();
			doc.XmlResolver=null;
			doc.Load(sign);
			SignedXml signedXml = new SignedXml(doc);
			XmlNodeList nodeList=doc.GetElementsByTagName("Signature","http://www.w3.org/2000/09/xmldsig#");
			try
			{
				// If there is no Signature element, nodeList[0] is null and LoadXml throws, so the
				// license is rejected.
				XmlNode sigElem=nodeList[0];
				signedXml.LoadXml((XmlElement)sigElem);
			}
			catch
			{
				return false;
			}
			try
			{
				XmlNodeList l=doc.GetElementsByTagName("computerID");
				string computerIDRequested="";
				string computerIDCurrent="";
				// When there is no computerID element, both IDs stay empty and the comparison
				// passes.
				if(l.Count>0)
				{
					XmlNode n=l[0];
					computerIDRequested=n.InnerText;
					GetInfo info=new GetInfo();
					computerIDCurrent=info.ComputerID;
				}
				if (signedXml.CheckSignature(csp) 
					&& computerIDRequested.CompareTo(computerIDCurrent)==0)//过期日期之前判断一次
				{
					XmlNodeList l2=doc.GetElementsByTagName("expires");
					if(l2.Count>0)
					{
						XmlNode n=l2[0];
						string expires=n.InnerText;

						// expires holds raw DateTime ticks as written by MakeRequest. A
						// non-numeric value throws here and ends in the outer catch.
						DateTime time=new DateTime(Int64.Parse(expires));
						long count=0;
						// Days left are rounded half up. 2.6 days gives 3, 0.4 days gives 0 and is
						// rejected, and any negative value also gives 0.
						double d=(time.Ticks-DateTime.Now.Ticks) /(24*36000000000.0);//1000*86400*10000
						count=(long)(d);
						if(d-(long)d >= 0.5)count++;
						
						MessageBox.Show(String.Format("OOJNI for .NET (Demo Version).\n"+
							"Copyright(c) 2005-2008 Rennoren Ltd.\n"+
							"Thank you for trying OOJNI Add-In.\n"+
							"This is an unregistered and restricted\n"+
							"copy for evaluation only.\n"+
							"Evaluation Days remaining:{0}\n",
							count<=0?0:count),"OOJNI Add-In for .NET 2.0",MessageBoxButtons.OK,MessageBoxIcon.Information);
						if(count<=0)return false;
					}
				}
				else 
				{
					// Reached when the signature fails or the computer ID differs. The zero-days
					// notice is shown only for licenses that carry an expiry, and the result is
					// false either way.
					XmlNodeList l2=doc.GetElementsByTagName("expires");
					if(l2.Count>0) //如果有id not matched可能只是超度，此时提示下
					{
						MessageBox.Show("OOJNI for .NET (Demo Version).\n"+
							"Copyright(c) 2005-2008 Rennoren Ltd.\n"+
							"Thank you for trying OOJNI Add-In.\n"+
							"This is an unregistered and restricted\n"+
							"copy for evaluation only.\n"+
							"Evaluation Days remaining: 0\n",
							"OOJNI Add-In for .NET 2.0",MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					return false;
				}
				// A valid signature and matching ID with no expiry element count as a permanent
				// license.
				return true;
			}
			catch(Exception ex)
			{
				// Any failure while checking is shown to the user and treated as an invalid
				// license.
				MessageBox.Show(ex.Message,"OOJNI Add-In for .NET 2.0",MessageBoxButtons.OK,MessageBoxIcon.Stop);
				return false;
			}
		}
	}
}
