/*
 * Checks the bm1编码 conversions on known characters. The UTF-8 text form holds one char per byte
 * and survives a Base64 round trip. UTF-32, GBK and URL encodings give fixed bytes, and URL
 * decoding reverses each encoding. A second test checks that jclj交叉连接 interleaves two sequences
 * and then appends the rest of the longer one.
 */
using System.Linq;
using System.Text;
using mokuai;
using Xunit;

public class EncodingTests
{
    [Fact]
    public void 编码往返与已知值()
    {
        string 单字节 = bm1编码.dn电脑utf8_文本("中文");
        // Each char's code is one UTF-8 byte, so casting to byte recovers the encoded bytes.
        Assert.Equal(Encoding.UTF8.GetBytes("中文"), 单字节.Select(字 => (byte)字).ToArray());
        Assert.Equal(单字节, bm1编码.jm解码Base64(bm1编码.bm编码Base64(单字节)));
        Assert.Equal("5Lit", bm1编码.bm编码Base64(bm1编码.dn电脑utf8_文本("中")));
        Assert.Equal(单字节, bm1编码.dn电脑utf8_文本_win7中文数字混输在war3有问题_win10又正常了("中文"));
        Assert.Equal("\u002D\u004E\0\0", bm1编码.dn电脑utf32("中"));
        Assert.Equal(new byte[] { 0xE4, 0xB8, 0xAD }, bm1编码.dn电脑utf8_字节集("中"));
        Assert.Equal(new byte[] { 0xD6, 0xD0 }, bm1编码.dn电脑gbk_字节集("中"));
        Assert.Equal("\u00D6\u00D0", bm1编码.usc2到ansi("中"));
        Assert.Equal("%E4%B8%AD", bm1编码.urlUTF8("中"));
        Assert.Equal("%D6%D0", bm1编码.urlGBK("中"));
        // 英文两种 url 编码相同；解码把各自的编码还原
        Assert.Equal(bm1编码.urlUTF8("abc"), bm1编码.urlGBK("abc"));
        Assert.Equal("中 a", bm1编码.jm解码urlUTF8(bm1编码.urlUTF8("中 a")));
        Assert.Equal("中 a", bm1编码.jm解码urlGBK(bm1编码.urlGBK("中 a")));
        // Reading UTF-8 percent bytes as GBK does not give the character back.
        Assert.NotEqual("中", bm1编码.jm解码urlGBK("%E4%B8%AD"));
    }

    [Fact]
    public void 交叉连接_长度不等()
    {
        // After two pairs, 3 and 4 are left in the first sequence and follow in order.
        Assert.Equal(new[] { 1, 10, 2, 20, 3, 4 }, new[] { 1, 2, 3, 4 }.jclj交叉连接(new[] { 10, 20 }));
        Assert.Equal(new[] { 1, 10, 20, 30 }, new[] { 1 }.jclj交叉连接(new[] { 10, 20, 30 }));
    }
}
