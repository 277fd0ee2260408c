/*
 * Reads a byte table once, during type initialization, from an embedded manifest resource whose
 * name is stored Base64-encoded. It then returns strings held in that table as length-prefixed
 * UTF-16 text, addressed by byte offset.
 */
using System.Text;
using System.Reflection;
using WELMEVEX;
namespace A {
internal class ResourceStrings {
internal static readonly byte[] Data;
static ResourceStrings(){
if(Data==null){string s="QkFGLkNvcmVCQUYuQ29yZQ==";
var data = System.Convert.FromBase64String(s);
s = System.Text.Encoding.UTF8.GetString(data,0,data.Length);
var rm = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
Data = c77b575b794580341c3a43c3f8bc8bbb5.c4ee08e670a3ca7c3188d2068c0d9aed1(rm); 
}
}
public ResourceStrings() {
}
internal static string GetString(int index) { return Get(index); }
internal static string Get(int index) {
int length = 0;
                // The top bits of the first byte choose the prefix size: 0xxxxxxx gives a one-byte
                // length, 10xxxxxx a 14-bit length over two bytes, and 11xxxxxx a 30-bit length
                // over four. For example, 0x81 0x00 gives 256 bytes, or 128 characters.
                if ((Data[index] & 0x80) == 0) {
                    length = Data[index];
                    index++;
                } else if ((Data[index] & 0x40) == 0) {
                    length = (Data[index] & ~0x80) << 8;
                    length |= Data[index+1];
                    index += 2;
                } else {
                    length = (Data[index] & ~0xC0) << 24;
                    length |= Data[index+1] << 16;
                    length |= Data[index+2] << 8;
                    length |= Data[index+3];
                    index += 4;
                }
if(length < 1) {
                    return string.Empty;
                }
string result = System.Text.Encoding.Unicode.GetString(Data,index,length);
return string.Intern(result);
}}
}
