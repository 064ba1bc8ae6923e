// Stand-in for the outside SharpAESCrypt library, which no package registry here serves.
// Written from its two callers (FolderHelper.EncryptFile/DecryptFile): password-based AES-256
// file encryption. Layout: "AES" + salt (16) + IV (16) + CBC ciphertext + HMAC-SHA256 (32) over
// everything before it. A wrong password fails the HMAC check and Decrypt throws before it
// writes anything.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SharpAESCrypt
{
    public static class SharpAESCrypt
    {
        /// <summary>
        /// This stub writes "AES" and then the salt directly, while the library writes the AES
        /// Crypt format, with a version byte and further header fields after "AES", so the files of
        /// the two are laid out differently.
        /// </summary>
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("AES");

        /// <summary>
        /// Keys come from PBKDF2 over SHA-256 with 10000 rounds, with separate keys for AES and
        /// HMAC; the library instead derives its key by hashing the IV and password with SHA-256
        /// many times over.
        /// </summary>
        private static void DeriveKeys(string password, byte[] salt, out byte[] aesKey, out byte[] macKey)
        {
            using (var kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password), salt, 10000, HashAlgorithmName.SHA256))
            {
                aesKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
            }
        }

        public static void Encrypt(string password, string inputFile, string outputFile)
        {
            byte[] salt = new byte[16], iv = new byte[16], aesKey, macKey;
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
                rng.GetBytes(iv);
            }
            DeriveKeys(password, salt, out aesKey, out macKey);
            using (var input = File.OpenRead(inputFile))
            using (var output = File.Create(outputFile))
            using (var aes = Aes.Create())
            {
                output.Write(Magic, 0, Magic.Length);
                output.Write(salt, 0, salt.Length);
                output.Write(iv, 0, iv.Length);
                aes.Key = aesKey;
                aes.IV = iv;
                using (var encryptor = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    input.CopyTo(encryptor);
                }
            }
            // The tag covers the header and the ciphertext just written.
            byte[] tag;
            using (var hmac = new HMACSHA256(macKey))
            using (var written = File.OpenRead(outputFile))
            {
                tag = hmac.ComputeHash(written);
            }
            using (var output = new FileStream(outputFile, FileMode.Append))
            {
                output.Write(tag, 0, tag.Length);
            }
        }

        public static void Decrypt(string password, string inputFile, string outputFile)
        {
            byte[] header = new byte[35], tag = new byte[32], aesKey, macKey;
            using (var input = File.OpenRead(inputFile))
            {
                long bodyLength = input.Length - tag.Length;
                if (bodyLength < header.Length || input.Read(header, 0, header.Length) != header.Length
                    || header[0] != Magic[0] || header[1] != Magic[1] || header[2] != Magic[2])
                {
                    throw new CryptographicException("Not an AES file.");
                }
                byte[] salt = new byte[16], iv = new byte[16];
                Array.Copy(header, 3, salt, 0, 16);
                Array.Copy(header, 19, iv, 0, 16);
                DeriveKeys(password, salt, out aesKey, out macKey);

                input.Position = 0;
                byte[] computed;
                using (var hmac = new HMACSHA256(macKey))
                {
                    computed = hmac.ComputeHash(new SubStream(input, bodyLength));
                }
                input.Position = bodyLength;
                input.Read(tag, 0, tag.Length);
                int diff = 0;
                for (int i = 0; i < tag.Length; i++)
                {
                    diff |= tag[i] ^ computed[i];
                }
                if (diff != 0)
                {
                    throw new CryptographicException("Invalid password or corrupted file.");
                }

                input.Position = header.Length;
                using (var aes = Aes.Create())
                {
                    aes.Key = aesKey;
                    aes.IV = iv;
                    using (var output = File.Create(outputFile))
                    using (var decryptor = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        new SubStream(input, bodyLength - header.Length).CopyTo(decryptor);
                    }
                }
            }
        }

        // Reads at most a given number of bytes from the current position of another stream.
        private sealed class SubStream : Stream
        {
            private readonly Stream inner;
            private long left;

            public SubStream(Stream inner, long length)
            {
                this.inner = inner;
                left = length;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                int n = inner.Read(buffer, offset, (int)Math.Min(count, left));
                left -= n;
                return n;
            }

            public override bool CanRead => true;
            public override bool CanSeek => false;
            public override bool CanWrite => false;
            public override long Length => throw new NotSupportedException();
            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();
            public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        }
    }
}
