/*
 * Encrypts and decrypts text with Triple DES, using a key fixed in the class and an IV the caller
 * passes as Base64. Encrypt and Decrypt turn single strings into Base64 ciphertext and back.
 * EncryptFile and DecryptFile work on files and add an integrity check: EncryptFile appends a
 * Base64 SHA-256 hash of the text before encrypting, and DecryptFile strips that hash and checks
 * it through VerifyHash. All four methods share one static provider, so each sets Key and IV under
 * a lock just before it creates its transform.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Talratix.Encryption
{
	public class Crypto
	{
		/// <summary>
		/// Base64 form of the Triple DES key; it must decode to 16 or 24 bytes, or setting
		/// provider.Key throws.
		/// </summary>
		private static readonly string privateKey = "<PRIVATE_KEY_BASE64>";
		/// <summary>
		/// Every instance and every call shares this provider, and each use overwrites its Key and
		/// IV, which is why each access is locked.
		/// </summary>
		private static TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();

		#region Public Member Method
		/// <summary>
		/// 暗号化されているテキストを復号して返します。
		/// </summary>
		/// <param name="cypherText">復号する暗号化されたテキスト。</param>
		/// <param name="publicKey">共通キー</param>
		/// <returns>復号された文字列。</returns>
		public string Decrypt(string cypherText, string publicKey)
		{
			string plainText;
			// Both sides use UTF-16 (Encoding.Unicode), as Encrypt does, so a string comes back
			// unchanged after a round trip.
			byte[] cypherTextBytes = Convert.FromBase64String(cypherText);

			//Providerに秘密鍵と公開鍵を設定。
			lock (provider)
			{
				provider.Key = Convert.FromBase64String(privateKey);
				// publicKey serves as the IV, not as a key, and must decode to the 8-byte Triple
				// DES block size. Decrypt needs the same value that was given to Encrypt.
				provider.IV = Convert.FromBase64String(publicKey);
				plainText = Encoding.Unicode.GetString(provider.CreateDecryptor().TransformFinalBlock(cypherTextBytes, 0,
					cypherTextBytes.Length));
			}
			return plainText;
		}

		/// <summary>
		/// 文字列を暗号化して返します。
		/// </summary>
		/// <param name="plainText">暗号化する文字列。</param>
		/// <param name="publicKey">共通キー。</param>
		/// <returns>暗号化された文字列。</returns>
		public string Encrypt(string plainText, string publicKey)
		{
			string cypherText;
			byte[] plainTextBytes = Encoding.Unicode.GetBytes(plainText);

			//Providerに秘密鍵と公開鍵を設定。
			lock (provider)
			{
				provider.Key = Convert.FromBase64String(privateKey);
				provider.IV = Convert.FromBase64String(publicKey);
				cypherText = Convert.ToBase64String(provider.CreateEncryptor().TransformFinalBlock(plainTextBytes, 0,
					plainTextBytes.Length));
			}
			return cypherText;
		}

		/// <summary>
		/// 暗号化されたテキストファイルを復号します。
		/// </summary>
		/// <param name="cypherTextPath">暗号化されたテキストファイルのパス。</param>
		/// <param name="plainTextPath">復号したテキストファイルのパス。</param>
		/// <param name="publicKey">共通キー。</param>
		public void DecryptFile(string cypherTextPath, string plainTextPath, string publicKey)
		{
			FileStream cypherTextStream = null;
			BinaryReader binaryReader = null;
			CryptoStream cryptoStream = null;
			ICryptoTransform decrypt = null;
			StreamReader srStream = null;
			StreamWriter swStream = null;

			try
			{
				//Providerに秘密鍵と公開鍵を設定。
				lock (provider)
				{
					provider.Key = Convert.FromBase64String(privateKey);
					provider.IV = Convert.FromBase64String(publicKey);
					// The transform is created inside the lock so it takes this call's Key and IV,
					// even if another thread resets the provider later.
					decrypt = provider.CreateDecryptor();
				}

				cypherTextStream = new FileStream(cypherTextPath, FileMode.Open,
					FileAccess.Read);
				binaryReader = new BinaryReader(cypherTextStream);

				cryptoStream = new CryptoStream(cypherTextStream, decrypt, CryptoStreamMode.Read);
				srStream = new StreamReader(cryptoStream, new System.Text.UnicodeEncoding());
				swStream = new StreamWriter(plainTextPath, false);

				string receiveBuffer = null;
				// The decrypted text is the file's text followed by its 44-character hash, as
				// LoadSourceText built it.
				string buffer = srStream.ReadToEnd();
				if (VerifyHash(buffer, out receiveBuffer))
				{
					swStream.Write(receiveBuffer);
					swStream.Flush();
				}
				else
				{
					// Nothing is written on a mismatch, so the output file, already created by the
					// StreamWriter, stays empty.
					throw new System.Exception("Hash check failed. The file is corrupted.");
				}
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (cypherTextStream != null)
				{
					cypherTextStream.Close();
				}
				if (binaryReader != null)
				{
					binaryReader.Close();
				}
				if (cryptoStream != null)
				{
					cryptoStream.Close();
				}
				if (decrypt != null)
				{
					decrypt.Dispose();
				}
				if (provider != null)
				{
					lock (provider)
					{
						provider.Clear();
					}
				}
				if (srStream != null)
				{
					srStream.Close();
				}
				if (swStream != null)
				{
					swStream.Close();
				}
			}
		}

		/// <summary>
		/// テキストファイルを暗号化します。
		/// </summary>
		/// <param name="plainTextPath">暗号化するテキストファイルのパス。</param>
		/// <param name="cypherTextPath">暗号化したテキストファイルのパス。</param>
		/// <param name="publicKey">共通キー。</param>
		public void EncryptFile(string plainTextPath, string cypherTextPath, string publicKey)
		{
			FileStream fileStreamWrite = null;
			CryptoStream cryptoStream = null;
			ICryptoTransform encrypt = null;

			try
			{
				//Providerに秘密鍵と公開鍵を設定。
				lock (provider)
				{
					provider.Key = Convert.FromBase64String(privateKey);
					provider.IV = Convert.FromBase64String(publicKey);
					encrypt = provider.CreateEncryptor();
				}

				// The buffer already holds the text plus its hash, encoded as UTF-16 to match the
				// UnicodeEncoding reader in DecryptFile.
				byte[] buffer = LoadSourceText(plainTextPath);

				fileStreamWrite = new FileStream(cypherTextPath, FileMode.Create, FileAccess.Write);
				cryptoStream = new CryptoStream(fileStreamWrite, encrypt, CryptoStreamMode.Write);
				cryptoStream.Write(buffer, 0, buffer.Length);
				// Writes the last padded block; without this call the final partial block would be
				// missing and decryption would fail.
				cryptoStream.FlushFinalBlock();
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (fileStreamWrite != null)
				{
					fileStreamWrite.Close();
				}
				if (cryptoStream != null)
				{
					cryptoStream.Close();
				}
				if (encrypt != null)
				{
					encrypt.Dispose();
				}
				if (provider != null)
				{
					lock (provider)
					{
						provider.Clear();
					}
				}
			}
		}
		#endregion

		#region Private Member Method
		/// <summary>
		/// Returns the Base64 form of the SHA-256 of the text's UTF-16 bytes; 32 hash bytes always
		/// encode to 44 characters, the length VerifyHash splits on.
		/// </summary>
		private string CreateHashCode(string buffer)
		{
			SHA256Managed sha = null;

			try
			{
				byte[] buff = Encoding.Unicode.GetBytes(buffer);
				sha = new SHA256Managed();

				byte[] hash = sha.ComputeHash(buff);
				string receive = Convert.ToBase64String(hash);
				return receive;
			}
			finally
			{
				if (sha != null)
				{
					sha.Clear();
				}
			}
		}

		private byte[] LoadSourceText(string path)
		{
			StreamReader srReader = null;

			try
			{
				srReader = new StreamReader(path);
				string sourceText = srReader.ReadToEnd();
				// The hash is appended as ordinary characters, so the encrypted content is the
				// text followed by exactly 44 hash characters.
				sourceText += CreateHashCode(sourceText);
				return Encoding.Unicode.GetBytes(sourceText);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (srReader != null)
				{
					srReader.Close();
				}
			}
		}

		private bool VerifyHash(string buffer, out string receiveBuffer)
		{
			// Shorter input cannot hold a hash, so it is rejected here instead of throwing in
			// Substring.
			if (buffer.Length < 44)
			{
				receiveBuffer = null;
				return false;
			}
			// Example: decrypting "abc" plus a hash gives 47 characters; the last 44 are the
			// stored hash, and "abc" is hashed again and compared with it.
			string hash = buffer.Substring(buffer.Length - 44);
			receiveBuffer = buffer.Substring(0, buffer.Length - 44);
			string hash2 = CreateHashCode(receiveBuffer);

			if (hash.Equals(hash2))
			{
				return true;
			}
			else
			{
				receiveBuffer = null;
				return false;
			}
		}
		#endregion
	}
}
