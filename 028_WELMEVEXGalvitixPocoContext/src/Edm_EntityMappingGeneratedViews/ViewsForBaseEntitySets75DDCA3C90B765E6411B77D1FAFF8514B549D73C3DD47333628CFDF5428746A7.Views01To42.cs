/*
 * Supplies forty-two string pairs, one per private method GetView01 to GetView42, each returned as
 * a KeyValuePair whose key and value come from EncodedStrings.Get calls with fixed integer
 * arguments. GetView01, GetView04 and GetView18 build the value from many consecutive Get results
 * in a local StringBuilder, and the other thirty-nine take the value from a single call. The
 * methods share no fields, so they can be called in any order. The class derives from
 * EntityViewContainer in System.Data.Mapping, the Entity Framework base type for holding
 * precomputed mapping views.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : EntityViewContainer
    {
        /// <summary>
        /// Builds the value by joining thirty-two Get results in exactly the order they are
        /// appended, then fetches the key with one more call in the return statement. Here the key
        /// argument is larger than every argument used for the value pieces. In the single-call
        /// methods below, the key argument is the smaller of the two.
        /// </summary>
        private KeyValuePair<string, string> GetView01()
        {
            // The 2529 only presizes the buffer. If the appended text is longer, StringBuilder
            // grows, and if it is shorter, ToString returns just the appended characters. The
            // number never truncates or pads the value, so it need not be kept exact when pieces
            // change.
            System.Text.StringBuilder view = new System.Text.StringBuilder(2529);
            // Each Append adds one piece to the end of the buffer, with no separator between
            // pieces. Inserting, removing or moving an Append line changes the finished value
            // string.
            view.Append(EncodedStrings.Get(1297482));
            view.Append(EncodedStrings.Get(1297644));
            view.Append(EncodedStrings.Get(1297806));
            view.Append(EncodedStrings.Get(1297968));
            view.Append(EncodedStrings.Get(1298130));
            view.Append(EncodedStrings.Get(1298292));
            view.Append(EncodedStrings.Get(1298454));
            view.Append(EncodedStrings.Get(1298616));
            view.Append(EncodedStrings.Get(1298778));
            view.Append(EncodedStrings.Get(1298940));
            view.Append(EncodedStrings.Get(1299102));
            view.Append(EncodedStrings.Get(1299264));
            view.Append(EncodedStrings.Get(1299426));
            view.Append(EncodedStrings.Get(1299588));
            view.Append(EncodedStrings.Get(1299750));
            view.Append(EncodedStrings.Get(1299912));
            view.Append(EncodedStrings.Get(1300074));
            view.Append(EncodedStrings.Get(1300236));
            view.Append(EncodedStrings.Get(1300398));
            view.Append(EncodedStrings.Get(1300560));
            view.Append(EncodedStrings.Get(1300722));
            view.Append(EncodedStrings.Get(1300884));
            view.Append(EncodedStrings.Get(1301046));
            view.Append(EncodedStrings.Get(1301208));
            view.Append(EncodedStrings.Get(1301370));
            view.Append(EncodedStrings.Get(1301532));
            view.Append(EncodedStrings.Get(1301694));
            view.Append(EncodedStrings.Get(1301856));
            view.Append(EncodedStrings.Get(1302018));
            view.Append(EncodedStrings.Get(1302180));
            view.Append(EncodedStrings.Get(1302342));
            view.Append(EncodedStrings.Get(1302504));
            // ToString copies the buffer into one string. The builder is a local that is dropped
            // on return, so nothing is carried over from one call to the next. KeyValuePair is a
            // struct, so the caller gets the pair by value.
            return new KeyValuePair<string, string>(EncodedStrings.Get(1302603), view.ToString());
        }
        /// <summary>
        /// Unlike GetView01, the whole value comes from one Get call, so there is no buffer or
        /// capacity hint to keep in step with the text.
        /// </summary>
        private KeyValuePair<string, string> GetView02()
        {
            // C# evaluates constructor arguments left to right, so the key call runs before the
            // value call.
            return new KeyValuePair<string, string>(EncodedStrings.Get(1302670), EncodedStrings.Get(1302723));
        }
        private KeyValuePair<string, string> GetView03()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1303833), EncodedStrings.Get(1303880));
        }
        /// <summary>
        /// Same shape as GetView01, but with twenty-seven appended pieces and a starting capacity
        /// of 2124. The key is again fetched last, after every piece is in the buffer.
        /// </summary>
        private KeyValuePair<string, string> GetView04()
        {
            // As in GetView01, 2124 is a starting size, not a limit.
            System.Text.StringBuilder view = new System.Text.StringBuilder(2124);
            view.Append(EncodedStrings.Get(1305424));
            view.Append(EncodedStrings.Get(1305586));
            view.Append(EncodedStrings.Get(1305748));
            view.Append(EncodedStrings.Get(1305910));
            view.Append(EncodedStrings.Get(1306072));
            view.Append(EncodedStrings.Get(1306234));
            view.Append(EncodedStrings.Get(1306396));
            view.Append(EncodedStrings.Get(1306558));
            view.Append(EncodedStrings.Get(1306720));
            view.Append(EncodedStrings.Get(1306882));
            view.Append(EncodedStrings.Get(1307044));
            view.Append(EncodedStrings.Get(1307206));
            view.Append(EncodedStrings.Get(1307368));
            view.Append(EncodedStrings.Get(1307530));
            view.Append(EncodedStrings.Get(1307692));
            view.Append(EncodedStrings.Get(1307854));
            view.Append(EncodedStrings.Get(1308016));
            view.Append(EncodedStrings.Get(1308178));
            view.Append(EncodedStrings.Get(1308340));
            view.Append(EncodedStrings.Get(1308502));
            view.Append(EncodedStrings.Get(1308664));
            view.Append(EncodedStrings.Get(1308826));
            view.Append(EncodedStrings.Get(1308988));
            view.Append(EncodedStrings.Get(1309150));
            view.Append(EncodedStrings.Get(1309312));
            view.Append(EncodedStrings.Get(1309474));
            view.Append(EncodedStrings.Get(1309636));
            // The key argument is taken after the last Append, matching the order used in
            // GetView01 and GetView18.
            return new KeyValuePair<string, string>(EncodedStrings.Get(1309725), view.ToString());
        }
        /// <summary>
        /// GetView05 through GetView17 each make exactly two Get calls, key then value. Each uses
        /// its own pair of constant arguments, so these methods take no input and cannot fail on
        /// bad arguments of their own.
        /// </summary>
        private KeyValuePair<string, string> GetView05()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1309784), EncodedStrings.Get(1309857));
        }
        private KeyValuePair<string, string> GetView06()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1311133), EncodedStrings.Get(1311204));
        }
        private KeyValuePair<string, string> GetView07()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1314248), EncodedStrings.Get(1314299));
        }
        private KeyValuePair<string, string> GetView08()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1316215), EncodedStrings.Get(1316280));
        }
        private KeyValuePair<string, string> GetView09()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1319982), EncodedStrings.Get(1320029));
        }
        private KeyValuePair<string, string> GetView10()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1321829), EncodedStrings.Get(1321892));
        }
        private KeyValuePair<string, string> GetView11()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1323622), EncodedStrings.Get(1323685));
        }
        private KeyValuePair<string, string> GetView12()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1325077), EncodedStrings.Get(1325132));
        }
        private KeyValuePair<string, string> GetView13()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1328484), EncodedStrings.Get(1328557));
        }
        private KeyValuePair<string, string> GetView14()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1329833), EncodedStrings.Get(1329908));
        }
        private KeyValuePair<string, string> GetView15()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1331364), EncodedStrings.Get(1331453));
        }
        private KeyValuePair<string, string> GetView16()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1332657), EncodedStrings.Get(1332750));
        }
        private KeyValuePair<string, string> GetView17()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1334002), EncodedStrings.Get(1334079));
        }
        /// <summary>
        /// Third and last method that builds its value in pieces: twenty-seven Get results are
        /// joined in order, with 2138 as the initial buffer size.
        /// </summary>
        private KeyValuePair<string, string> GetView18()
        {
            // A capacity hint that is smaller than the joined text only costs a regrow of the
            // buffer. It does not change the result.
            System.Text.StringBuilder view = new System.Text.StringBuilder(2138);
            view.Append(EncodedStrings.Get(1335411));
            view.Append(EncodedStrings.Get(1335573));
            view.Append(EncodedStrings.Get(1335735));
            view.Append(EncodedStrings.Get(1335897));
            view.Append(EncodedStrings.Get(1336059));
            view.Append(EncodedStrings.Get(1336221));
            view.Append(EncodedStrings.Get(1336383));
            view.Append(EncodedStrings.Get(1336545));
            view.Append(EncodedStrings.Get(1336707));
            view.Append(EncodedStrings.Get(1336869));
            view.Append(EncodedStrings.Get(1337031));
            view.Append(EncodedStrings.Get(1337193));
            view.Append(EncodedStrings.Get(1337355));
            view.Append(EncodedStrings.Get(1337517));
            view.Append(EncodedStrings.Get(1337679));
            view.Append(EncodedStrings.Get(1337841));
            view.Append(EncodedStrings.Get(1338003));
            view.Append(EncodedStrings.Get(1338165));
            view.Append(EncodedStrings.Get(1338327));
            view.Append(EncodedStrings.Get(1338489));
            view.Append(EncodedStrings.Get(1338651));
            view.Append(EncodedStrings.Get(1338813));
            view.Append(EncodedStrings.Get(1338975));
            view.Append(EncodedStrings.Get(1339137));
            view.Append(EncodedStrings.Get(1339299));
            view.Append(EncodedStrings.Get(1339461));
            view.Append(EncodedStrings.Get(1339623));
            // As in the other two builder methods, the key comes from a call made only after the
            // value is complete. Its argument is higher than all twenty-seven piece arguments
            // above.
            return new KeyValuePair<string, string>(EncodedStrings.Get(1339740), view.ToString());
        }
        /// <summary>
        /// From here to GetView42, every method again returns a pair built from exactly two Get
        /// calls with the key first. The arguments keep rising from one method to the next without
        /// overlap.
        /// </summary>
        private KeyValuePair<string, string> GetView19()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1339805), EncodedStrings.Get(1339892));
        }
        private KeyValuePair<string, string> GetView20()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1341364), EncodedStrings.Get(1341429));
        }
        private KeyValuePair<string, string> GetView21()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1343061), EncodedStrings.Get(1343176));
        }
        private KeyValuePair<string, string> GetView22()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1345086), EncodedStrings.Get(1345163));
        }
        private KeyValuePair<string, string> GetView23()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1347101), EncodedStrings.Get(1347210));
        }
        private KeyValuePair<string, string> GetView24()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1349370), EncodedStrings.Get(1349441));
        }
        private KeyValuePair<string, string> GetView25()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1351629), EncodedStrings.Get(1351746));
        }
        private KeyValuePair<string, string> GetView26()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1353900), EncodedStrings.Get(1353979));
        }
        private KeyValuePair<string, string> GetView27()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1356161), EncodedStrings.Get(1356258));
        }
        private KeyValuePair<string, string> GetView28()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1357480), EncodedStrings.Get(1357539));
        }
        private KeyValuePair<string, string> GetView29()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1358789), EncodedStrings.Get(1358872));
        }
        private KeyValuePair<string, string> GetView30()
        {
            // GetView30 follows the same two-call shape. Its key and value arguments both sit
            // above every argument used in GetView29 and below every argument used in GetView31.
            return new KeyValuePair<string, string>(EncodedStrings.Get(1359836), EncodedStrings.Get(1359881));
        }
        private KeyValuePair<string, string> GetView31()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1360873), EncodedStrings.Get(1360964));
        }
        private KeyValuePair<string, string> GetView32()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1362996), EncodedStrings.Get(1363087));
        }
        private KeyValuePair<string, string> GetView33()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1363775), EncodedStrings.Get(1363828));
        }
        private KeyValuePair<string, string> GetView34()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1365888), EncodedStrings.Get(1365941));
        }
        private KeyValuePair<string, string> GetView35()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1366657), EncodedStrings.Get(1366758));
        }
        private KeyValuePair<string, string> GetView36()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1367858), EncodedStrings.Get(1367921));
        }
        private KeyValuePair<string, string> GetView37()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1369049), EncodedStrings.Get(1369158));
        }
        private KeyValuePair<string, string> GetView38()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1370068), EncodedStrings.Get(1370139));
        }
        private KeyValuePair<string, string> GetView39()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1371077), EncodedStrings.Get(1371174));
        }
        private KeyValuePair<string, string> GetView40()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1372670), EncodedStrings.Get(1372729));
        }
        private KeyValuePair<string, string> GetView41()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(1374253), EncodedStrings.Get(1374350));
        }
        private KeyValuePair<string, string> GetView42()
        {
            // Last of the forty-two methods. Its key and value arguments are the two largest in
            // the class, so the arguments increase strictly from GetView01 through GetView42.
            return new KeyValuePair<string, string>(EncodedStrings.Get(1376290), EncodedStrings.Get(1376347));
        }
    }
}
