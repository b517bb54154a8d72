/// <summary>
/// 字符串解码。
/// </summary>
public class Strings
{
    /// <summary>
    /// 构造函数。
    /// </summary>
    public Strings()
    {
    }

    /// <summary>
    /// 解码方法。
    /// </summary>
    /// <param name="value">待解码字符串。</param>
    /// <returns>返回解码后的字符串。</returns>
    public static string Lookup(string value)
    {
        // The low byte of each char is XORed with length - i and its high byte with i, and both
        // results are cut to 8 bits. For a length of 4, index 1 uses 3 and 1.
        int length = value.Length;
        char[] chars = new char[length];
        for (int i = 0; i < chars.Length; i = i + 1)
        {
            char current = value[i];
            byte low = (byte)(current ^ (length - i));
            byte high = (byte)((current >> 0x08) ^ i);
            chars[i] = (char)((high << 0x08) | low);
        }
        // Interning returns one shared instance for each distinct result.
        return string.Intern(new string(chars));
    }
}
