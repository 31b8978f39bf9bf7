/*
 * Holds one compile-time constant, an XML block of licensing parameters, for licensing code
 * elsewhere in the program to read.
 */
namespace Canvas_Dicom_Printer.Licensing
{
	/// <summary>
	/// Container class for Licensing parameters.
	/// DO NOT MODIFY THIS FILE!
	/// </summary>
	public class License
	{
		/// <summary>
		/// The encrypted section carries the product name, an RSA public key, design and runtime
		/// signatures and a key strength; the outer section adds the authentication server address
		/// and that server's RSA public key. As a const, the string is compiled into each assembly
		/// that uses it, so those callers need rebuilding after an edit.
		/// </summary>
		public const string LicenseParameters = "<AuthenticatedLicenseParameters>\r\n\t  " +
		  "<EncryptedLicenseParameters>\r\n\t    " +
		  "<ProductName>Canvas Dicom Printer</ProductName>\r\n\t    " +
		  "<RSAKeyValue>\r\n\t      " +
		  "<Modulus>LICENSE_RSA_MODULUS_PLACEHOLDER</Modulus>\r\n\t      " +
		  "<Exponent>AQAB</Exponent>\r\n\t    " +
		  "</RSAKeyValue>\r\n\t    " +
		  "<DesignSignature>DESIGN_SIGNATURE_PLACEHOLDER" +
		  "</DesignSignature>\r\n\t    " +
		  "<RuntimeSignature>RUNTIME_SIGNATURE_PLACEHOLDER" +
		  "</RuntimeSignature>\r\n\t    " +
		  "<KeyStrength>7</KeyStrength>\r\n\t  " +
		  "</EncryptedLicenseParameters>\r\n\t  " +
		  "<AuthenticationServerURL>http://license.example/authenticate/AuthenticationService.asmx</AuthenticationServerURL>\r\n\t  " +
		  "<ServerRSAKeyValue>\r\n\t    " +
		  "<Modulus>SERVER_RSA_MODULUS_PLACEHOLDER</Modulus>\r\n\t    " +
		  "<Exponent>AQAB</Exponent>\r\n\t  " +
		  "</ServerRSAKeyValue>\r\n\t" +
		  "</AuthenticatedLicenseParameters>";
	}
}
