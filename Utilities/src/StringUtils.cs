using System.Text;

namespace Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Escapes the characters that can't stand as they are inside a JSON string: the quote,
        /// the backslash and the control characters.
        /// </summary>
        public static string EscapeSpecialCharacters(string text)
        {
            if (text == null)
                return null;
            StringBuilder builder = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                switch (c)
                {
                    case '"': builder.Append("\\\""); break;
                    case '\\': builder.Append("\\\\"); break;
                    case '\n': builder.Append("\\n"); break;
                    case '\r': builder.Append("\\r"); break;
                    case '\t': builder.Append("\\t"); break;
                    default:
                        if (c < ' ')
                            builder.AppendFormat("\\u{0:x4}", (int)c);
                        else
                            builder.Append(c);
                        break;
                }
            }
            return builder.ToString();
        }
    }
}
