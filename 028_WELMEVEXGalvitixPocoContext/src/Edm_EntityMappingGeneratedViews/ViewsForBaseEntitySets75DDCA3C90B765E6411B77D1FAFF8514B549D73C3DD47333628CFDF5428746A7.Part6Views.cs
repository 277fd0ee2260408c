/*
 * Returns pairs of strings from a partial class deriving from Entity Framework's
 * EntityViewContainer, the base type that holds precompiled mapping views. Most methods build a
 * pair from two EncodedStrings.Get lookups. Three methods build the second string by appending a
 * run of lookups whose arguments rise in steps of 162. One method returns literal text instead:
 * the name AppTbcnld and an Entity SQL query over the dbo.AppTbcnld table. The methods use no
 * fields of their own, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Each GetPart6ViewNN method without a loop fetches both halves of its pair by passing a
        /// fixed integer to EncodedStrings.Get, the first for the key and the second for the value.
        /// </summary>
        KeyValuePair<string, string> GetPart6View01()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(313684), EncodedStrings.Get(313805));
        }
        KeyValuePair<string, string> GetPart6View02()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(315465), EncodedStrings.Get(315574));
        }
        KeyValuePair<string, string> GetPart6View03()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(316896), EncodedStrings.Get(316999));
        }
        KeyValuePair<string, string> GetPart6View04()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(318401), EncodedStrings.Get(318484));
        }
        KeyValuePair<string, string> GetPart6View05()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(319642), EncodedStrings.Get(319739));
        }
        /// <summary>
        /// This is the only pair in the class given as literal text rather than fetched through
        /// EncodedStrings.
        /// </summary>
        KeyValuePair<string, string> GetAppTbcnldView()
        {
            // The query builds a reference for each table row from TOKEN_SEQ, ID and TIMESTAMP__.
            // ID and TIMESTAMP__ are wrapped in nvl(..., 0), so a null in either column gives 0
            // instead of null, while TOKEN_SEQ is passed through unchanged.
            return new KeyValuePair<string, string>(@"AppTbcnld",
                                                @"SELECT VALUE -- Constructing EntityType[SyracuseEntities.AppTbcnld]
CreateRef([SyracuseEntities].[AppTbcnld], row(_from0.[TOKEN_SEQ] AS TOKEN_SEQ, nvl(_from0.[ID], 0) AS ID, nvl(_from0.[TIMESTAMP__], 0) AS TIMESTAMP__))
  FROM [dbo].[AppTbcnld] AS [_from0]");
        }
        KeyValuePair<string, string> GetPart6View07()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(322746), EncodedStrings.Get(322845));
        }
        KeyValuePair<string, string> GetPart6View08()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(324569), EncodedStrings.Get(324674));
        }
        KeyValuePair<string, string> GetPart6View09()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(325622), EncodedStrings.Get(325735));
        }
        KeyValuePair<string, string> GetPart6View10()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(327159), EncodedStrings.Get(327244));
        }
        KeyValuePair<string, string> GetPart6View11()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(328170), EncodedStrings.Get(328253));
        }
        KeyValuePair<string, string> GetPart6View12()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(329257), EncodedStrings.Get(329356));
        }
        KeyValuePair<string, string> GetPart6View13()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(332056), EncodedStrings.Get(332151));
        }
        KeyValuePair<string, string> GetPart6View14()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(335159), EncodedStrings.Get(335264));
        }
        KeyValuePair<string, string> GetPart6View15()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(336568), EncodedStrings.Get(336689));
        }
        KeyValuePair<string, string> GetPart6View16()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(338447), EncodedStrings.Get(338524));
        }
        KeyValuePair<string, string> GetPart6View17()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(339948), EncodedStrings.Get(340033));
        }
        KeyValuePair<string, string> GetPart6View18()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(343013), EncodedStrings.Get(343108));
        }
        KeyValuePair<string, string> GetPart6View19()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(345216), EncodedStrings.Get(345313));
        }
        KeyValuePair<string, string> GetPart6View20()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(347449), EncodedStrings.Get(347548));
        }
        /// <summary>
        /// This method and the two like it below join many lookups into one value string and then
        /// pair it with a key fetched by a single lookup.
        /// </summary>
        KeyValuePair<string, string> GetPart6View21()
        {
            // 3266 only sets the builder's starting capacity; StringBuilder grows past it if the
            // joined text is longer.
            StringBuilder builder = new StringBuilder(3266);
            // The loop runs for 350728, 350890 and so on up to 357208, inclusive. (357208 −
            // 350728) / 162 = 40 steps, which gives 41 appends. The order of the appends sets the
            // order of the pieces in the result.
            for (int offset = 350728; offset <= 357208; offset += 162)
            {
                builder.Append(EncodedStrings.Get(offset));
            }
            // The key comes from a separate lookup, made only after the value string has been
            // built.
            return new KeyValuePair<string, string>(EncodedStrings.Get(357342), builder.ToString());
        }
        /// <summary>
        /// This method returns a plain two-lookup pair like those above.
        /// </summary>
        KeyValuePair<string, string> GetPart6View22()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(357457), EncodedStrings.Get(357560));
        }
        KeyValuePair<string, string> GetPart6View23()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(359272), EncodedStrings.Get(359365));
        }
        KeyValuePair<string, string> GetPart6View24()
        {
            StringBuilder builder = new StringBuilder(3513);
            // (370293 − 363327) / 162 = 43 steps, so this loop makes 44 appends, starting at
            // 363327.
            for (int offset = 363327; offset <= 370293; offset += 162)
            {
                builder.Append(EncodedStrings.Get(offset));
            }
            // The key lookup, 370441, falls after the last value lookup, just as it does in
            // GetPart6View21.
            return new KeyValuePair<string, string>(EncodedStrings.Get(370441), builder.ToString());
        }
        KeyValuePair<string, string> GetPart6View25()
        {
            return new KeyValuePair<string, string>(EncodedStrings.Get(370550), EncodedStrings.Get(370667));
        }
        KeyValuePair<string, string> GetPart6View26()
        {
            StringBuilder builder = new StringBuilder(3332);
            // (379481 − 372839) / 162 = 41 steps, so this loop makes 42 appends into a builder
            // that starts with a capacity of 3332.
            for (int offset = 372839; offset <= 379481; offset += 162)
            {
                builder.Append(EncodedStrings.Get(offset));
            }
            // As in the other looped methods, the joined pieces become the value, and one further
            // lookup gives the key.
            return new KeyValuePair<string, string>(EncodedStrings.Get(379586), builder.ToString());
        }
    }
}
