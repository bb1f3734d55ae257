/*
 * Wraps a stream so that writes are TripleDES-encrypted and followed by a hash of the ciphertext,
 * or so that reads are decrypted while the trailing hash is held back and checked. Data passes
 * between Crypt, an inner CryptoStream and a HashStream over the given stream, so only ciphertext
 * is hashed. Callers write or read all data first. They then call FlushFinal, which finishes the
 * cipher and appends the hash, or compares the hash. Static helpers convert bytes to and from a
 * 32-character alphabet.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

using Debug = System.Diagnostics.Debug;

namespace Lannoro
{
    // streams filter for encryption and decryption with TripleDES crypt.
    public class Crypt : Stream
    {
        public enum Direction
        {
            Encrypt = 0,
            Decrypt = 1
        }

        public Crypt(Stream stream, Direction dir)
        {
            Create(stream, dir, 0, null);
        }
        /// <summary>
        /// maxHashLength caps how many digest bytes are appended or checked, with 0 meaning all of
        /// them. The encrypting and decrypting sides need the same length and algorithm, or the
        /// trailer will not line up.
        /// </summary>
        public Crypt(Stream stream, Direction dir, int maxHashLength, HashAlgorithm hashAlgorithm)
        {
            Create(stream, dir, maxHashLength, hashAlgorithm);
        }

        private void Create(Stream stream, Direction dir, int maxHashLength, HashAlgorithm hashAlgorithm)
        {
            direction = dir;

            if (direction == Direction.Encrypt)
            {
                hstream = new HashStream(stream, maxHashLength, hashAlgorithm);
                // Every instance shares the static key and IV, so equal plaintext always gives
                // equal ciphertext.
                cstream = new CryptoStream(hstream, new TripleDESCryptoServiceProvider().CreateEncryptor(codeKey, initializationVector), CryptoStreamMode.Write);
            }
            else
            {
                hstream = new HashStream(stream, maxHashLength, hashAlgorithm);
                cstream = new CryptoStream(hstream, new TripleDESCryptoServiceProvider().CreateDecryptor(codeKey, initializationVector), CryptoStreamMode.Read);
            }
        }

        /// <summary>
        /// Returns false only when decrypting and the stored hash does not match.
        /// </summary>
        public bool FlushFinal()
        {
            if (direction == Direction.Encrypt)
            {
                // This must come before addHash. It writes the padded last block through the
                // HashStream, and a digest taken before it would miss that block.
                cstream.FlushFinalBlock();

                hstream.addHash();   
            }
            else
            {
                // HashStream finalizes its hash only when Read reaches the end of the data, so all
                // plaintext must be read before this call.
                if (!hstream.chechHash()) return false;
            }

            return true;
        }


        public override bool CanRead
        {
            get
            {
                return cstream.CanRead;
            }
        }
        public override bool CanSeek
        {
            get
            {
                // Seek not support.
                return false;
            }
        }
        public override bool CanWrite
        {
            get
            {
                return cstream.CanWrite;
            }
        }
        public override void Flush()
        {
            cstream.Flush();
        }
        public override long Length
        {
            get
            {
                return cstream.Length;
            }
        }
        public override long Position
        {
            get
            {
                return cstream.Position;
            }
            set
            {
                throw new System.ApplicationException("Crypt stream can not set position");
            }
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new System.InvalidOperationException("Crypt stream can not seek");
        }
        public override void SetLength(long value)
        {
            throw new System.InvalidOperationException("Crypt stream can not set length");
        }
        public override void Write(byte[] buffer, int offset, int count)
        {
            cstream.Write(buffer, offset, count);
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            return cstream.Read(buffer, offset, count);
        }

        private CryptoStream cstream;

        private HashStream hstream;

        // 加密，或解密
        private Direction direction;



        /// <summary>
        /// Packs 5 bits per character, high bit first, fills the last group with zero bits and adds
        /// no padding characters. Example: 0xFF gives 11111, which is index 31 'z', then 111
        /// shifted left by 2, which is 28 'w', so the result is "zw".
        /// </summary>
        public static string toBase32(byte[] bytes)
        {
            char[] chars = new char[(bytes.Length * 8 + 4) / 5];

            int charPos = 0;
            int numRemaining = 0;
            int numPos = 0;

            foreach (byte nb in bytes)
            {
                byte num = nb; // copy byte
                for (int numBitPos = 0; numBitPos < 8; numBitPos++)
                {
                    numPos = (numPos << 1) | (((num & 0x80) != 0) ? 1 : 0);

                    // numRemaining counts the bits already in numPos, so a value of 4 means this
                    // bit is the fifth and completes a character.
                    if (numRemaining == 4)
                    {
                        chars[charPos] = alphabet[numPos];
                        ++charPos;

                        numPos = 0;
                        numRemaining = 0;
                    }
                    else
                    {
                        ++numRemaining;
                    }

                    num = (byte)(num << 1);
                }
            }

            if (numRemaining != 0)
            {
                chars[charPos] = alphabet[numPos << (5 - numRemaining)];
            }

            return new string(chars);
        }

        /// <summary>
        /// Reverses toBase32, ignoring case and dropping leftover bits that do not fill a byte.
        /// "zw" is 11111 11100, of which only 0xFF is kept, since the array holds 2 * 5 / 8 = 1
        /// byte. Characters at or above 128 are also rejected.
        /// </summary>
        public static byte[] fromBase32(string s)
        {
            byte[] bytes = new byte[s.Length * 5 / 8];

            int bytePos = 0;
            int numBuff = 0;
            int numRemaining = 0;

            foreach (char ch in s)
            {
                if (ch >= charToAlphabetIndex.Length || charToAlphabetIndex[ch] == -1)
                {
                    throw new System.ApplicationException("illegal char");
                }

                int num = charToAlphabetIndex[ch];
                for (int numBitPos = 0; numBitPos < 5; ++numBitPos)
                {
                    numBuff = (numBuff << 1) | (((num & 0x10) != 0) ? 1 : 0);
                    if (numRemaining == 7)
                    {
                        bytes[bytePos] = (byte)numBuff;
                        ++bytePos;

                        numBuff = 0;
                        numRemaining = 0;
                    }
                    else
                    {
                        ++numRemaining;
                    }

                    num = (num << 1) & 0x1f;
                }
            }

            return bytes;
        }

        /// <summary>
        /// A character's position in this array is its digit value. '0', '1', 'l' and 'o' are
        /// absent, and reordering the array would change every encoded string.
        /// </summary>
        private static char[] alphabet =
        {
            '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'g', 'h', 'i', 'j', 'k',
            'm', 'n', 'p', 'q', 'r', 's', 't', 'u', 'v', 'w', 'x', 'y', 'z'
        };

        /// <summary>
        /// Static fields initialize in textual order, so alphabet must stay declared above this
        /// field, or this table would be built from null.
        /// </summary>
        private static int[] charToAlphabetIndex = makeCharToAlphabetIndexArray();


        private static int[] makeCharToAlphabetIndexArray()
        {
            int[] array = new int[128];

            int i;
            for (i = 0; i < array.Length; i++)
            {
                array[i] = -1;
            }

            int charIndex = 0;
            foreach (char ch in alphabet)
            {
                array[ch] = charIndex;
                array[char.ToUpperInvariant(ch)] = charIndex;
                charIndex++;
            }
            // 'l', 'L' and '1' decode as 'i' (value 16), so these look-alike characters are
            // accepted on input though never produced.
            array['l'] = array['L'] = array['1'] = array['i'];
            return array;
        }

        /// <summary>
        /// TripleDES needs a 16- or 24-byte key and an 8-byte IV, so these strings must encode to
        /// those lengths in ASCII.
        /// </summary>
        static byte[] codeKey = Encoding.ASCII.GetBytes("<TRIPLEDES_KEY_24_BYTES>");
        static byte[] initializationVector = Encoding.ASCII.GetBytes("<DES_IV>");
    }
}
