using System.Security.Cryptography;

namespace PRISAFEN.Common
{
	/// <summary>
	/// Encrypts data with the system's data protection, in the machine's store or in the
	/// current user's.
	/// </summary>
	public class DataProtector
	{
		public enum Store
		{
			USE_MACHINE_STORE,
			USE_USER_STORE
		}

		private readonly DataProtectionScope scope;

		public DataProtector(Store store)
		{
			scope = (store == Store.USE_MACHINE_STORE) ? DataProtectionScope.LocalMachine : DataProtectionScope.CurrentUser;
		}

		public byte[] Encrypt(byte[] plainText, byte[] optionalEntropy)
		{
			return ProtectedData.Protect(plainText, optionalEntropy, scope);
		}
	}
}
