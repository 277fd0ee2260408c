/*
 * Supplies fifteen key/value string pairs for a subclass of Entity Framework's
 * EntityViewContainer, one pair per private method. Each key and value is text returned by
 * ProtectedStrings.Get for a fixed integer argument. Eleven methods make two Get calls and return
 * the results directly. Four methods (View01, View08, View11 and View15) fetch the value in many
 * pieces and join them with a StringBuilder before pairing it with the key. The methods take no
 * arguments and share no fields, so they can run in any order, and each call rebuilds its pair
 * from scratch.
 */
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.Mapping;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Text;
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the value by joining the results of 32 Get calls in the order written, then pairs
        /// it with a key from one more Get call. Nothing is inserted between the pieces, so the
        /// value is exactly their text run together.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View01()
        {
            // The 2508 is only the builder's starting capacity, not a limit or a required length.
            // If the pieces together come to, say, 2600 characters, the builder grows and the
            // returned text is unchanged. A smaller total just leaves unused room.
            StringBuilder viewBuilder = new StringBuilder(2508);
            // Append order is the order of the text in the result, so moving, dropping or
            // repeating one of these lines changes the value. A null piece would add nothing
            // rather than throw.
            viewBuilder.Append(ProtectedStrings.Get(616722));
            viewBuilder.Append(ProtectedStrings.Get(616884));
            viewBuilder.Append(ProtectedStrings.Get(617046));
            viewBuilder.Append(ProtectedStrings.Get(617208));
            viewBuilder.Append(ProtectedStrings.Get(617370));
            viewBuilder.Append(ProtectedStrings.Get(617532));
            viewBuilder.Append(ProtectedStrings.Get(617694));
            viewBuilder.Append(ProtectedStrings.Get(617856));
            viewBuilder.Append(ProtectedStrings.Get(618018));
            viewBuilder.Append(ProtectedStrings.Get(618180));
            viewBuilder.Append(ProtectedStrings.Get(618342));
            viewBuilder.Append(ProtectedStrings.Get(618504));
            viewBuilder.Append(ProtectedStrings.Get(618666));
            viewBuilder.Append(ProtectedStrings.Get(618828));
            viewBuilder.Append(ProtectedStrings.Get(618990));
            viewBuilder.Append(ProtectedStrings.Get(619152));
            viewBuilder.Append(ProtectedStrings.Get(619314));
            viewBuilder.Append(ProtectedStrings.Get(619476));
            viewBuilder.Append(ProtectedStrings.Get(619638));
            viewBuilder.Append(ProtectedStrings.Get(619800));
            viewBuilder.Append(ProtectedStrings.Get(619962));
            viewBuilder.Append(ProtectedStrings.Get(620124));
            viewBuilder.Append(ProtectedStrings.Get(620286));
            viewBuilder.Append(ProtectedStrings.Get(620448));
            viewBuilder.Append(ProtectedStrings.Get(620610));
            viewBuilder.Append(ProtectedStrings.Get(620772));
            viewBuilder.Append(ProtectedStrings.Get(620934));
            viewBuilder.Append(ProtectedStrings.Get(621096));
            viewBuilder.Append(ProtectedStrings.Get(621258));
            viewBuilder.Append(ProtectedStrings.Get(621420));
            viewBuilder.Append(ProtectedStrings.Get(621582));
            viewBuilder.Append(ProtectedStrings.Get(621744));
            // C# evaluates arguments left to right, so the key's Get call runs before ToString
            // turns the joined pieces into the value. The builder is local and is dropped once
            // this returns, so nothing is kept between calls.
            return new KeyValuePair<string, string>(ProtectedStrings.Get(621801), viewBuilder.ToString());
        }

        /// <summary>
        /// Unlike View01, key and value each come from a single Get call with no builder, so the
        /// value is exactly what that one call returns.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View02()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(621898), ProtectedStrings.Get(621981));
        }

        /// <summary>
        /// Same two-call shape as View02: one Get for the key, one for the value, returned without
        /// any change.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View03()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(623737), ProtectedStrings.Get(623828));
        }

        /// <summary>
        /// Another direct pair. Key and value come from unrelated arguments, so changing one leaves
        /// the other as it was.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View04()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(625838), ProtectedStrings.Get(625947));
        }

        /// <summary>
        /// Direct pair again; no text is trimmed, checked or joined before it is returned.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View05()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(628623), ProtectedStrings.Get(628753));
        }

        /// <summary>
        /// Direct pair with the key argument first and the value argument second, the same order as
        /// every other method here.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View06()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(630301), ProtectedStrings.Get(630394));
        }

        /// <summary>
        /// Last of the run of direct pairs before the next builder method; the shape matches
        /// View02.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View07()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(631828), ProtectedStrings.Get(631931));
        }

        private KeyValuePair<string, string> GetPart11View08()
        {
            // Builds its value the way View01 does, but from 45 pieces, with a starting capacity
            // of 3576. As before, the capacity only affects how often the builder reallocates,
            // never the text it produces.
            StringBuilder viewBuilder = new StringBuilder(3576);
            // The first piece begins the value; every later Append adds to its end, so the final
            // text is these 45 results back to back in this order.
            viewBuilder.Append(ProtectedStrings.Get(633527));
            viewBuilder.Append(ProtectedStrings.Get(633689));
            viewBuilder.Append(ProtectedStrings.Get(633851));
            viewBuilder.Append(ProtectedStrings.Get(634013));
            viewBuilder.Append(ProtectedStrings.Get(634175));
            viewBuilder.Append(ProtectedStrings.Get(634337));
            viewBuilder.Append(ProtectedStrings.Get(634499));
            viewBuilder.Append(ProtectedStrings.Get(634661));
            viewBuilder.Append(ProtectedStrings.Get(634823));
            viewBuilder.Append(ProtectedStrings.Get(634985));
            viewBuilder.Append(ProtectedStrings.Get(635147));
            viewBuilder.Append(ProtectedStrings.Get(635309));
            viewBuilder.Append(ProtectedStrings.Get(635471));
            viewBuilder.Append(ProtectedStrings.Get(635633));
            viewBuilder.Append(ProtectedStrings.Get(635795));
            viewBuilder.Append(ProtectedStrings.Get(635957));
            viewBuilder.Append(ProtectedStrings.Get(636119));
            viewBuilder.Append(ProtectedStrings.Get(636281));
            viewBuilder.Append(ProtectedStrings.Get(636443));
            viewBuilder.Append(ProtectedStrings.Get(636605));
            viewBuilder.Append(ProtectedStrings.Get(636767));
            viewBuilder.Append(ProtectedStrings.Get(636929));
            viewBuilder.Append(ProtectedStrings.Get(637091));
            viewBuilder.Append(ProtectedStrings.Get(637253));
            viewBuilder.Append(ProtectedStrings.Get(637415));
            viewBuilder.Append(ProtectedStrings.Get(637577));
            viewBuilder.Append(ProtectedStrings.Get(637739));
            viewBuilder.Append(ProtectedStrings.Get(637901));
            viewBuilder.Append(ProtectedStrings.Get(638063));
            viewBuilder.Append(ProtectedStrings.Get(638225));
            viewBuilder.Append(ProtectedStrings.Get(638387));
            viewBuilder.Append(ProtectedStrings.Get(638549));
            viewBuilder.Append(ProtectedStrings.Get(638711));
            viewBuilder.Append(ProtectedStrings.Get(638873));
            viewBuilder.Append(ProtectedStrings.Get(639035));
            viewBuilder.Append(ProtectedStrings.Get(639197));
            viewBuilder.Append(ProtectedStrings.Get(639359));
            viewBuilder.Append(ProtectedStrings.Get(639521));
            viewBuilder.Append(ProtectedStrings.Get(639683));
            viewBuilder.Append(ProtectedStrings.Get(639845));
            viewBuilder.Append(ProtectedStrings.Get(640007));
            viewBuilder.Append(ProtectedStrings.Get(640169));
            viewBuilder.Append(ProtectedStrings.Get(640331));
            viewBuilder.Append(ProtectedStrings.Get(640493));
            viewBuilder.Append(ProtectedStrings.Get(640655));
            // The key comes from its own Get call, apart from the 45 value pieces above. A change
            // to a piece alters only the value, not the key.
            return new KeyValuePair<string, string>(ProtectedStrings.Get(640768), viewBuilder.ToString());
        }

        /// <summary>
        /// Direct two-call pair like View02 through View07, with no builder.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View09()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(640871), ProtectedStrings.Get(640964));
        }

        /// <summary>
        /// Direct pair; each call makes two fresh Get calls, so calling it twice fetches both
        /// strings twice.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View10()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(642548), ProtectedStrings.Get(642643));
        }

        private KeyValuePair<string, string> GetPart11View11()
        {
            // The longest builder here: 52 pieces joined in order, with a starting capacity of
            // 4142. If the pieces total more than 4142 characters the builder reallocates as it
            // appends; the returned value is the same either way.
            StringBuilder viewBuilder = new StringBuilder(4142);
            // Pieces are added strictly one after another with no separator, so any spacing or
            // punctuation the value needs has to be inside the pieces themselves.
            viewBuilder.Append(ProtectedStrings.Get(644259));
            viewBuilder.Append(ProtectedStrings.Get(644421));
            viewBuilder.Append(ProtectedStrings.Get(644583));
            viewBuilder.Append(ProtectedStrings.Get(644745));
            viewBuilder.Append(ProtectedStrings.Get(644907));
            viewBuilder.Append(ProtectedStrings.Get(645069));
            viewBuilder.Append(ProtectedStrings.Get(645231));
            viewBuilder.Append(ProtectedStrings.Get(645393));
            viewBuilder.Append(ProtectedStrings.Get(645555));
            viewBuilder.Append(ProtectedStrings.Get(645717));
            viewBuilder.Append(ProtectedStrings.Get(645879));
            viewBuilder.Append(ProtectedStrings.Get(646041));
            viewBuilder.Append(ProtectedStrings.Get(646203));
            viewBuilder.Append(ProtectedStrings.Get(646365));
            viewBuilder.Append(ProtectedStrings.Get(646527));
            viewBuilder.Append(ProtectedStrings.Get(646689));
            viewBuilder.Append(ProtectedStrings.Get(646851));
            viewBuilder.Append(ProtectedStrings.Get(647013));
            viewBuilder.Append(ProtectedStrings.Get(647175));
            viewBuilder.Append(ProtectedStrings.Get(647337));
            viewBuilder.Append(ProtectedStrings.Get(647499));
            viewBuilder.Append(ProtectedStrings.Get(647661));
            viewBuilder.Append(ProtectedStrings.Get(647823));
            viewBuilder.Append(ProtectedStrings.Get(647985));
            viewBuilder.Append(ProtectedStrings.Get(648147));
            viewBuilder.Append(ProtectedStrings.Get(648309));
            viewBuilder.Append(ProtectedStrings.Get(648471));
            viewBuilder.Append(ProtectedStrings.Get(648633));
            viewBuilder.Append(ProtectedStrings.Get(648795));
            viewBuilder.Append(ProtectedStrings.Get(648957));
            viewBuilder.Append(ProtectedStrings.Get(649119));
            viewBuilder.Append(ProtectedStrings.Get(649281));
            viewBuilder.Append(ProtectedStrings.Get(649443));
            viewBuilder.Append(ProtectedStrings.Get(649605));
            viewBuilder.Append(ProtectedStrings.Get(649767));
            viewBuilder.Append(ProtectedStrings.Get(649929));
            viewBuilder.Append(ProtectedStrings.Get(650091));
            viewBuilder.Append(ProtectedStrings.Get(650253));
            viewBuilder.Append(ProtectedStrings.Get(650415));
            viewBuilder.Append(ProtectedStrings.Get(650577));
            viewBuilder.Append(ProtectedStrings.Get(650739));
            viewBuilder.Append(ProtectedStrings.Get(650901));
            viewBuilder.Append(ProtectedStrings.Get(651063));
            viewBuilder.Append(ProtectedStrings.Get(651225));
            viewBuilder.Append(ProtectedStrings.Get(651387));
            viewBuilder.Append(ProtectedStrings.Get(651549));
            viewBuilder.Append(ProtectedStrings.Get(651711));
            viewBuilder.Append(ProtectedStrings.Get(651873));
            viewBuilder.Append(ProtectedStrings.Get(652035));
            viewBuilder.Append(ProtectedStrings.Get(652197));
            viewBuilder.Append(ProtectedStrings.Get(652359));
            viewBuilder.Append(ProtectedStrings.Get(652521));
            // Key and value are paired only at this point; until ToString runs, the value exists
            // only inside the local builder.
            return new KeyValuePair<string, string>(ProtectedStrings.Get(652646), viewBuilder.ToString());
        }

        /// <summary>
        /// Direct pair with no builder; the value is a single Get result.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View12()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(652737), ProtectedStrings.Get(652838));
        }

        /// <summary>
        /// Direct pair; like its neighbours it reads no fields and needs no earlier call to have
        /// run.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View13()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(654410), ProtectedStrings.Get(654503));
        }

        /// <summary>
        /// Direct pair, the last before the final builder method.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View14()
        {
            return new KeyValuePair<string, string>(ProtectedStrings.Get(657035), ProtectedStrings.Get(657130));
        }

        /// <summary>
        /// Another 32-piece builder like View01, starting at capacity 2515 instead of 2508. The
        /// different figure changes only the initial allocation.
        /// </summary>
        private KeyValuePair<string, string> GetPart11View15()
        {
            // Starting capacity for the 32 pieces below; exceeding it makes the builder grow, and
            // falling short leaves spare room.
            StringBuilder viewBuilder = new StringBuilder(2515);
            // Pieces go in written order; reordering these lines changes the joined value just as
            // it would in View01.
            viewBuilder.Append(ProtectedStrings.Get(658974));
            viewBuilder.Append(ProtectedStrings.Get(659136));
            viewBuilder.Append(ProtectedStrings.Get(659298));
            viewBuilder.Append(ProtectedStrings.Get(659460));
            viewBuilder.Append(ProtectedStrings.Get(659622));
            viewBuilder.Append(ProtectedStrings.Get(659784));
            viewBuilder.Append(ProtectedStrings.Get(659946));
            viewBuilder.Append(ProtectedStrings.Get(660108));
            viewBuilder.Append(ProtectedStrings.Get(660270));
            viewBuilder.Append(ProtectedStrings.Get(660432));
            viewBuilder.Append(ProtectedStrings.Get(660594));
            viewBuilder.Append(ProtectedStrings.Get(660756));
            viewBuilder.Append(ProtectedStrings.Get(660918));
            viewBuilder.Append(ProtectedStrings.Get(661080));
            viewBuilder.Append(ProtectedStrings.Get(661242));
            viewBuilder.Append(ProtectedStrings.Get(661404));
            viewBuilder.Append(ProtectedStrings.Get(661566));
            viewBuilder.Append(ProtectedStrings.Get(661728));
            viewBuilder.Append(ProtectedStrings.Get(661890));
            viewBuilder.Append(ProtectedStrings.Get(662052));
            viewBuilder.Append(ProtectedStrings.Get(662214));
            viewBuilder.Append(ProtectedStrings.Get(662376));
            viewBuilder.Append(ProtectedStrings.Get(662538));
            viewBuilder.Append(ProtectedStrings.Get(662700));
            viewBuilder.Append(ProtectedStrings.Get(662862));
            viewBuilder.Append(ProtectedStrings.Get(663024));
            viewBuilder.Append(ProtectedStrings.Get(663186));
            viewBuilder.Append(ProtectedStrings.Get(663348));
            viewBuilder.Append(ProtectedStrings.Get(663510));
            viewBuilder.Append(ProtectedStrings.Get(663672));
            viewBuilder.Append(ProtectedStrings.Get(663834));
            viewBuilder.Append(ProtectedStrings.Get(663996));
            // Returns the final pair. Each call builds a new builder and a new string, so a caller
            // that wants to reuse the result must keep the returned pair itself.
            return new KeyValuePair<string, string>(ProtectedStrings.Get(664067), viewBuilder.ToString());
        }
    }
}
