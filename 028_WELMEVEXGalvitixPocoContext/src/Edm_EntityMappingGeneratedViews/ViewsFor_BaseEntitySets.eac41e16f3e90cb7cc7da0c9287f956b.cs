/*
 * Supplies string pairs to a partial class derived from Entity Framework's
 * System.Data.Mapping.EntityViewContainer, one pair per private GetPart27View method, numbered 1
 * to 34. Each method returns a KeyValuePair<string, string> whose Key and Value both come from
 * StringTable.Get with fixed integer arguments. This part of the class holds no fields, so the
 * methods share no state of their own and can be called in any order, any number of times. Each
 * call reads the same ids and so yields the same pair. View1 and View34 build their Value from
 * many pieces; every other method fetches its Value in one lookup.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the pair by concatenating 40 StringTable entries into one Value string, then
        /// pairs it with a separately fetched Key. A fresh StringBuilder is created on every call,
        /// so repeated calls never append onto an earlier result.
        /// </summary>
        private KeyValuePair<string, string> GetPart27View1()
        {
            // The 3154 passed here is only the builder's starting capacity. If the appended pieces
            // add up to more than that, StringBuilder grows on its own, so a wrong figure costs
            // speed but never truncates the text.
            StringBuilder viewBuilder = new StringBuilder(3154);
            // The ids are appended in strictly ascending order with no separators between pieces.
            // The Value is exactly these fragments joined end to end, so reordering, dropping or
            // inserting a line changes the resulting text.
            viewBuilder.Append(StringTable.Get(1373676));
            viewBuilder.Append(StringTable.Get(1373838));
            viewBuilder.Append(StringTable.Get(1374000));
            viewBuilder.Append(StringTable.Get(1374162));
            viewBuilder.Append(StringTable.Get(1374324));
            viewBuilder.Append(StringTable.Get(1374486));
            viewBuilder.Append(StringTable.Get(1374648));
            viewBuilder.Append(StringTable.Get(1374810));
            viewBuilder.Append(StringTable.Get(1374972));
            viewBuilder.Append(StringTable.Get(1375134));
            viewBuilder.Append(StringTable.Get(1375296));
            viewBuilder.Append(StringTable.Get(1375458));
            viewBuilder.Append(StringTable.Get(1375620));
            viewBuilder.Append(StringTable.Get(1375782));
            viewBuilder.Append(StringTable.Get(1375944));
            viewBuilder.Append(StringTable.Get(1376106));
            viewBuilder.Append(StringTable.Get(1376268));
            viewBuilder.Append(StringTable.Get(1376430));
            viewBuilder.Append(StringTable.Get(1376592));
            viewBuilder.Append(StringTable.Get(1376754));
            viewBuilder.Append(StringTable.Get(1376916));
            viewBuilder.Append(StringTable.Get(1377078));
            viewBuilder.Append(StringTable.Get(1377240));
            viewBuilder.Append(StringTable.Get(1377402));
            viewBuilder.Append(StringTable.Get(1377564));
            viewBuilder.Append(StringTable.Get(1377726));
            viewBuilder.Append(StringTable.Get(1377888));
            viewBuilder.Append(StringTable.Get(1378050));
            viewBuilder.Append(StringTable.Get(1378212));
            viewBuilder.Append(StringTable.Get(1378374));
            viewBuilder.Append(StringTable.Get(1378536));
            viewBuilder.Append(StringTable.Get(1378698));
            viewBuilder.Append(StringTable.Get(1378860));
            viewBuilder.Append(StringTable.Get(1379022));
            viewBuilder.Append(StringTable.Get(1379184));
            viewBuilder.Append(StringTable.Get(1379346));
            viewBuilder.Append(StringTable.Get(1379508));
            viewBuilder.Append(StringTable.Get(1379670));
            viewBuilder.Append(StringTable.Get(1379832));
            viewBuilder.Append(StringTable.Get(1379994));
            // The Key id is read only after the whole Value has been built. Its number lies just
            // above the last fragment id, yet it is a separate lookup that is never appended to
            // the builder.
            return new KeyValuePair<string, string>(StringTable.Get(1380063), viewBuilder.ToString());
        }

        private KeyValuePair<string, string> GetPart27View2()
        {
            // The Value is fetched whole in one lookup, so no builder is needed. Here and in the
            // other single-lookup methods through View33, the Key id is lower than the Value id,
            // and the ids rise from one method to the next.
            return new KeyValuePair<string, string>(StringTable.Get(1380126), StringTable.Get(1380205));
        }

        private KeyValuePair<string, string> GetPart27View3()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1382177), StringTable.Get(1382286));
        }

        private KeyValuePair<string, string> GetPart27View4()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1383664), StringTable.Get(1383735));
        }

        private KeyValuePair<string, string> GetPart27View5()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1385141), StringTable.Get(1385250));
        }

        private KeyValuePair<string, string> GetPart27View6()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1386458), StringTable.Get(1386529));
        }

        private KeyValuePair<string, string> GetPart27View7()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1387765), StringTable.Get(1387864));
        }

        private KeyValuePair<string, string> GetPart27View8()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1389888), StringTable.Get(1389951));
        }

        private KeyValuePair<string, string> GetPart27View9()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1392003), StringTable.Get(1392094));
        }

        /// <summary>
        /// The pattern is unchanged: the first argument supplies the Key and the second the Value.
        /// Swapping them would silently exchange the pair's roles rather than fail, because both
        /// are plain strings.
        /// </summary>
        private KeyValuePair<string, string> GetPart27View10()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1392994), StringTable.Get(1393047));
        }

        private KeyValuePair<string, string> GetPart27View11()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1393975), StringTable.Get(1394070));
        }

        private KeyValuePair<string, string> GetPart27View12()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1395742), StringTable.Get(1395845));
        }

        private KeyValuePair<string, string> GetPart27View13()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1397795), StringTable.Get(1397882));
        }

        private KeyValuePair<string, string> GetPart27View14()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1398542), StringTable.Get(1398599));
        }

        private KeyValuePair<string, string> GetPart27View15()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1400299), StringTable.Get(1400364));
        }

        private KeyValuePair<string, string> GetPart27View16()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1402342), StringTable.Get(1402391));
        }

        /// <summary>
        /// The gaps between consecutive ids differ from method to method. Only the exact ids
        /// written here select the intended strings, so they must not be recomputed from a
        /// neighbouring method's numbers.
        /// </summary>
        private KeyValuePair<string, string> GetPart27View17()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1403079), StringTable.Get(1403194));
        }

        private KeyValuePair<string, string> GetPart27View18()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1404468), StringTable.Get(1404545));
        }

        private KeyValuePair<string, string> GetPart27View19()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1405847), StringTable.Get(1405940));
        }

        private KeyValuePair<string, string> GetPart27View20()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1407376), StringTable.Get(1407433));
        }

        private KeyValuePair<string, string> GetPart27View21()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1408897), StringTable.Get(1408996));
        }

        private KeyValuePair<string, string> GetPart27View22()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1410176), StringTable.Get(1410237));
        }

        private KeyValuePair<string, string> GetPart27View23()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1411445), StringTable.Get(1411532));
        }

        private KeyValuePair<string, string> GetPart27View24()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1413230), StringTable.Get(1413333));
        }

        private KeyValuePair<string, string> GetPart27View25()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1414779), StringTable.Get(1414878));
        }

        private KeyValuePair<string, string> GetPart27View26()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1416114), StringTable.Get(1416163));
        }

        /// <summary>
        /// Every method returns a new KeyValuePair built on the spot. A caller that changes its
        /// local copy leaves the next call's result unaffected.
        /// </summary>
        private KeyValuePair<string, string> GetPart27View27()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1417889), StringTable.Get(1417954));
        }

        private KeyValuePair<string, string> GetPart27View28()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1419428), StringTable.Get(1419489));
        }

        private KeyValuePair<string, string> GetPart27View29()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1420753), StringTable.Get(1420862));
        }

        private KeyValuePair<string, string> GetPart27View30()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1423880), StringTable.Get(1423951));
        }

        private KeyValuePair<string, string> GetPart27View31()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1426997), StringTable.Get(1427092));
        }

        private KeyValuePair<string, string> GetPart27View32()
        {
            return new KeyValuePair<string, string>(StringTable.Get(1429432), StringTable.Get(1429489));
        }

        private KeyValuePair<string, string> GetPart27View33()
        {
            // This is the last single-lookup method. Its Value id sits below the first fragment id
            // used by View34, so the ascending order of ids holds across the method boundary.
            return new KeyValuePair<string, string>(StringTable.Get(1431857), StringTable.Get(1431950));
        }

        /// <summary>
        /// Works like View1: it concatenates 26 fragments for the Value and then reads the Key
        /// separately. The two methods share no builder or data, so changes to one leave the
        /// other's result unaffected.
        /// </summary>
        private KeyValuePair<string, string> GetPart27View34()
        {
            // The starting capacity of 2060 is smaller than View1's to match this shorter run of
            // fragments. As with View1, StringBuilder grows on its own if the pieces exceed it.
            StringBuilder viewBuilder = new StringBuilder(2060);
            // Fragments are appended in ascending id order from 1436044 to 1440094. Any edit to
            // this sequence directly changes the Value that View34 returns.
            viewBuilder.Append(StringTable.Get(1436044));
            viewBuilder.Append(StringTable.Get(1436206));
            viewBuilder.Append(StringTable.Get(1436368));
            viewBuilder.Append(StringTable.Get(1436530));
            viewBuilder.Append(StringTable.Get(1436692));
            viewBuilder.Append(StringTable.Get(1436854));
            viewBuilder.Append(StringTable.Get(1437016));
            viewBuilder.Append(StringTable.Get(1437178));
            viewBuilder.Append(StringTable.Get(1437340));
            viewBuilder.Append(StringTable.Get(1437502));
            viewBuilder.Append(StringTable.Get(1437664));
            viewBuilder.Append(StringTable.Get(1437826));
            viewBuilder.Append(StringTable.Get(1437988));
            viewBuilder.Append(StringTable.Get(1438150));
            viewBuilder.Append(StringTable.Get(1438312));
            viewBuilder.Append(StringTable.Get(1438474));
            viewBuilder.Append(StringTable.Get(1438636));
            viewBuilder.Append(StringTable.Get(1438798));
            viewBuilder.Append(StringTable.Get(1438960));
            viewBuilder.Append(StringTable.Get(1439122));
            viewBuilder.Append(StringTable.Get(1439284));
            viewBuilder.Append(StringTable.Get(1439446));
            viewBuilder.Append(StringTable.Get(1439608));
            viewBuilder.Append(StringTable.Get(1439770));
            viewBuilder.Append(StringTable.Get(1439932));
            viewBuilder.Append(StringTable.Get(1440094));
            // The Key id 1440215 is above every fragment id, and it is never appended to the
            // builder. The returned pair holds the built text as Value and that single lookup as
            // Key.
            return new KeyValuePair<string, string>(StringTable.Get(1440215), viewBuilder.ToString());
        }
    }
}
