/*
 * Passes bytes between a caller and an inner stream while hashing them, with the digest stored as
 * a trailer after the data. Writes are forwarded and then hashed, and addHash finalizes the hash
 * and appends its first hashLength bytes. Reads keep the last hashLength bytes seen in readBuffer
 * and never return or hash them. At the end of the stream the hash therefore covers only the data,
 * and chechHash can compare it with the held trailer.
 */
using System;
using System.Security.Cryptography;
using System.IO;

using Debug = System.Diagnostics.Debug;

namespace Lannoro
{
    /// <summary>
    /// Hash生成器。
    ///  
    /// 用于Stream上进行Hash处理，自动将Hash算法生成的数据包含在数据的最后。
    /// </summary>
    internal class HashStream : Stream
    {
        public HashStream(Stream stream, int maxHashLength, HashAlgorithm hashAlgorithm)
        {
            this.stream = stream;

            if (hashAlgorithm == null)
            {
                this.hashAlgorithm = new MD5CryptoServiceProvider();
                this.hashAlgorithm.Initialize();
            }
            else
            {
                this.hashAlgorithm = hashAlgorithm;
            }

            // Example: an MD5 digest is 16 bytes, so maxHashLength 0 keeps 16 and 8 keeps 8, while
            // any larger cap still gives 16.
            if (maxHashLength == 0)
            {
                hashLength = this.hashAlgorithm.HashSize / 8;
            }
            else
            {
                hashLength = Math.Min(this.hashAlgorithm.HashSize / 8, maxHashLength);
            }

            readBuffer = new byte[hashLength];
            readBufferLength = 0;
        }

        public void addHash()
        {
            // dummy
            byte[] dummy = new byte[0];
            // An empty final block closes the hash so that Hash can be read. The trailer goes
            // straight to the inner stream and is not itself hashed.
            hashAlgorithm.TransformFinalBlock(dummy, 0, dummy.Length);

            // write hash
            stream.Write(hashAlgorithm.Hash, 0, hashLength);
        }
        public bool chechHash()
        {
            // Fails when the stream was shorter than the trailer.
            if (readBufferLength != hashLength) return false;
            for (int i = 0; i < hashLength; i++)
            {
                if (readBuffer[i] != hashAlgorithm.Hash[i]) return false;
            }
            return true;
        }


        #region メンバ

        public override bool CanRead
        {
            get
            {
                return stream.CanRead;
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
                return stream.CanWrite;
            }
        }
        public override void Flush()
        {
            stream.Flush();
        }
        public override long Length
        {
            get
            {
                return stream.Length;
            }
        }
        public override long Position
        {
            get
            {
                return stream.Position;
            }
            set
            {
                throw new System.ApplicationException("HashStream can not set position");
            }
        }
        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new System.InvalidOperationException("HashStream can not seek");
        }
        public override void SetLength(long value)
        {
            throw new System.InvalidOperationException("HashStream can not set length");
        }
        public override void Write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
            calculateHash(buffer, offset, count);
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (readBufferEndOfStream)
            {
                return 0;
            }

            // First hands out the bytes held back by the previous call and shifts any rest to the
            // front of readBuffer.
            int readCount = Math.Min(count, readBufferLength);
            Array.Copy(readBuffer, 0, buffer, offset, readCount);

            if (readCount < readBufferLength)
            {
                readBufferLength = readBufferLength - readCount;
                Array.Copy(readBuffer, readCount, readBuffer, 0, readBufferLength);
            }
            else
            {
                readBufferLength = 0;
            }

            int inner_readed = -1;
            if (readCount < count)
            {
                inner_readed = stream.Read(buffer, offset + readCount, count - readCount);
                readCount += inner_readed;
            }
            // Refills the lookahead unless the inner read just returned 0. A value of -1 means no
            // inner read was needed, and the lookahead is still refilled.
            if (inner_readed != 0)
            {
                readBufferLength += readComplete(readBuffer, readBufferLength, hashLength - readBufferLength);

            }
            // A short lookahead means the end of the stream, so the trailer's missing bytes are
            // taken back from the end of the caller's data. Example with hashLength 16, a 20-byte
            // stream and count 100: the caller's buffer gets 20 bytes, the refill gets 0 and
            // moveCount is 16. Then 4 bytes are returned and hashed as the final block, and the
            // last 16 stay in readBuffer.
            if (readBufferLength < hashLength)
            {
                int moveCount = Math.Min(readCount, hashLength - readBufferLength);
                Array.Copy(readBuffer, 0, readBuffer, moveCount, readBufferLength);
                readCount -= moveCount;
                Array.Copy(buffer, offset + readCount, readBuffer, 0, moveCount);
                readBufferLength += moveCount;
                readBufferEndOfStream = true;

                hashAlgorithm.TransformFinalBlock(buffer, offset, readCount);
            }
            else
            {
                // The lookahead is full, so every byte returned is data.
                calculateHash(buffer, offset, readCount);
            }

            return readCount;
        }


        /// <summary>
        /// Loops because one Read may return fewer bytes than asked. It stops at 0, meaning the
        /// end, or once count bytes are read.
        /// </summary>
        private int readComplete(byte[] buffer, int offset, int count)
        {
            int totalReaded = 0;
            while (true)
            {
                int readed = stream.Read(buffer, offset + totalReaded, count - totalReaded);
                totalReaded += readed;

                if (readed == 0 || totalReaded >= count) break;
            }
            return totalReaded;
        }

        #endregion

        protected void calculateHash(byte[] buffer, int offset, int count)
        {
            // The output goes to the input's own location, so the caller's bytes stay unchanged.
            hashAlgorithm.TransformBlock(buffer, offset, count, buffer, offset);
        }

        protected Stream stream;

        protected int hashLength;
        private HashAlgorithm hashAlgorithm;

        protected byte[] readBuffer;
        protected int readBufferLength = 0;

        /// <summary>
        /// 读取到了数据流尾，包括计算Hash部分。
        /// </summary>
        protected bool readBufferEndOfStream = false;
    }
}
