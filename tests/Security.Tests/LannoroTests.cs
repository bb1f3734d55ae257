using System.IO;
using Lannoro;
using Xunit;

namespace Security.Tests
{
    public class LannoroTests
    {
        static byte[] Encrypt(byte[] plain)
        {
            var sink = new MemoryStream();
            var crypt = new Crypt(sink, Crypt.Direction.Encrypt);
            crypt.Write(plain, 0, plain.Length);
            crypt.FlushFinal();
            return sink.ToArray();
        }

        [Fact]
        public void CryptRoundTripReadsBackTheSameBytes()
        {
            byte[] plain = System.Text.Encoding.UTF8.GetBytes("<simstore version=\"1\"/>");
            var crypt = new Crypt(new MemoryStream(Encrypt(plain)), Crypt.Direction.Decrypt);
            var back = new MemoryStream();
            crypt.CopyTo(back);
            Assert.True(crypt.FlushFinal());
            Assert.Equal(plain, back.ToArray());
        }

        [Fact]
        public void CryptFlushFinalFailsOnATamperedFile()
        {
            byte[] cipher = Encrypt(System.Text.Encoding.UTF8.GetBytes("<simstore version=\"1\"/>"));
            cipher[0] ^= 1;
            var crypt = new Crypt(new MemoryStream(cipher), Crypt.Direction.Decrypt);
            crypt.CopyTo(new MemoryStream());
            Assert.False(crypt.FlushFinal());
        }
    }
}
