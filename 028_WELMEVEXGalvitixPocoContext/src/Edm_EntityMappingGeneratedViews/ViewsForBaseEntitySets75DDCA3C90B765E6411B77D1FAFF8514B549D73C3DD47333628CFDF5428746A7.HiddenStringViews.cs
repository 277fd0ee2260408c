/*
 * Supplies key/value string pairs for a class derived from Entity Framework's EntityViewContainer.
 * Each private method returns a new KeyValuePair<string, string> whose strings come from calls to
 * a static member of A with constant integer arguments. Thirty-five of the thirty-seven methods
 * fetch the value with a single call. The other two build a long value by appending many fetched
 * fragments to a local StringBuilder, then fetch the key. The methods take no parameters and share
 * no fields, so they can run in any order, and each call rebuilds its pair from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    
    public sealed partial class ViewsForBaseEntitySets75DDCA3C90B765E6411B77D1FAFF8514B549D73C3DD47333628CFDF5428746A7 : EntityViewContainer
    {
        /// <summary>
        /// Builds its pair from two calls to A's static member, one for the key and one for the
        /// value. Nothing is cached, so every call repeats both calls and returns a fresh struct.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ca66e08ebf041fa467325524e2c0efc8b()
        {
            // C# evaluates constructor arguments left to right, so the key call runs before the
            // value call. If either call throws, the exception leaves this method uncaught and no
            // pair is produced.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(911240), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(911307));
        }
        /// <summary>
        /// Produces a pair whose value is joined from 43 fragments in the order they are appended
        /// below. Reordering, adding or removing an Append line changes the resulting text
        /// directly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c31482e8eaf273e54fd3845722d10ff3d()
        {
            // The 3414 passed here is only the builder's starting capacity. If the fragments add
            // up to more characters, StringBuilder grows, so a wrong figure affects allocation but
            // not the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3414);
            // The arguments in this chain rise by 162 from each line to the next, for example
            // 912751, 912913, 913075. Appending a null string adds nothing, so a null fragment
            // would leave the text shorter without any error.
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(912751));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(912913));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(913075));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(913237));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(913399));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(913561));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(913723));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(913885));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(914047));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(914209));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(914371));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(914533));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(914695));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(914857));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915019));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915181));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915343));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915505));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915667));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915829));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(915991));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(916153));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(916315));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(916477));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(916639));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(916801));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(916963));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(917125));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(917287));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(917449));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(917611));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(917773));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(917935));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(918097));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(918259));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(918421));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(918583));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(918745));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(918907));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919069));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919231));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919393));
            // This is the last of the 43 fragments. Anything appended after it would land at the
            // end of the value, just before ToString runs.
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919555));
            // The key argument is evaluated before builder.ToString(), so the key call happens
            // after all fragments have been fetched. ToString copies the builder's contents, and
            // the builder is local, so nothing else can alter the returned value afterwards.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919664), builder.ToString());
        }
        /// <summary>
        /// Same shape as the first method. Because it reads no instance state, its result depends
        /// only on what A's member returns for its two constants.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c4f27de45386d38d81e1ef1bd6895db67()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919713), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(919780));
        }
        /// <summary>
        /// KeyValuePair does not check its arguments. A null or empty string returned by A's member
        /// goes into the pair unchanged, and handling it is left to whoever reads the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c29e7576332842570f6a69fb47231f054()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(921920), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(921985));
        }
        /// <summary>
        /// Every key and value argument in the file appears exactly once. Changing these two
        /// constants therefore affects only this pair and no other method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cb1bdfe3a4a8e0bb8caff1142393f428b()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(926037), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(926102));
        }
        /// <summary>
        /// Second builder-based method: its value is joined from 36 fragments in append order, and
        /// the key is fetched last, as in the first builder method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c69daaa6526853a4e0e5af83ab1e2f2f3()
        {
            // A starting capacity of 2840 characters, again only a sizing hint. Exceeding it
            // causes reallocation, not truncation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2840);
            // As in the other chain, the arguments step by 162 per line, here from 927732 up to
            // 933402. The order of these lines is the order of the text in the value.
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(927732));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(927894));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(928056));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(928218));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(928380));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(928542));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(928704));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(928866));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(929028));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(929190));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(929352));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(929514));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(929676));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(929838));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930000));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930162));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930324));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930486));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930648));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930810));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(930972));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(931134));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(931296));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(931458));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(931620));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(931782));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(931944));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(932106));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(932268));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(932430));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(932592));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(932754));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(932916));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(933078));
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(933240));
            // Final fragment of the 36. The value is complete once this append returns.
            builder.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(933402));
            // The key argument 933483 is evaluated before builder.ToString(), so the key call runs
            // after all 36 appends.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(933483), builder.ToString());
        }
        /// <summary>
        /// Returns a struct by value, so the caller gets its own copy of the pair. No reference to
        /// state inside this class escapes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c65323001fb4d7f390a82844e15764817()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(933534), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(933593));
        }
        /// <summary>
        /// Like the other single-call methods, this one allocates no builder. Its cost is just the
        /// two calls to A's member plus building the struct.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8726c0b5afe102036af88a831fd17af7()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(935153), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(935208));
        }
        /// <summary>
        /// Here the key argument is 937180 and the value argument is 937265. In every method in the
        /// file, the key's argument is smaller than the value's.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c5a63de2b69eca941137d89e700458beb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(937180), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(937265));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cfab59d9f73e3600773b659b3321b5f89()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(939441), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(939508));
        }
        /// <summary>
        /// Calling the method twice yields two separate pairs. Whether their strings are the same
        /// instances depends entirely on A's member, since nothing here keeps them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c55998a478897c4b667fd555684b60559()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(940776), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(940845));
        }
        private System.Collections.Generic.KeyValuePair<string, string> ca6fc0a3e2a0be3db4020212e7f91c1cb()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(942167), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(942242));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c143e080f24c3336219f8144be630c269()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(943648), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(943703));
        }
        /// <summary>
        /// Any exception from A's member for either argument ends this method at once. Because the
        /// key is requested first, a failing key call means the value call never happens.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8ae799093b5bb05a5d93831a6c8fd70e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(945411), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(945472));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c27144405643d99a8a535ef9f8e82e231()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(947966), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(948023));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c8e3d7f7f427f49ca9b27f4178fa0df83()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(950081), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(950168));
        }
        private System.Collections.Generic.KeyValuePair<string, string> ccaa436a098b0aa18d39d89addd82c90a()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(952134), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(952203));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c5268475018f210a4d1ac457bda6e73b8()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(953499), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(953582));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c582faa0a66004ed6a17083b5f031bf53()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(955270), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(955341));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c746c15b6a36b4815b94d3d97272189ed()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(956691), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(956756));
        }
        /// <summary>
        /// The arguments used across the file increase from the first method to the last, with this
        /// pair's 958186 and 958231 in between. Keeping that ordering is a pattern of the file, not
        /// something the code here checks.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c3627d7504291b106261e4fe83bcd655e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(958186), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(958231));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cc94ef20835ca721847d3dbde128f6332()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(959417), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(959476));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c47b07a294c060f67cb630b20bbdf1503()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(961478), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(961543));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cddba6ae6dab7703033e44195bd6f9848()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(962501), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(962564));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c1667bbf544b694b31892e31a0a12482f()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(964316), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(964383));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cc0aa31199c1f8c625758ba09fb951ce9()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(965359), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(965434));
        }
        /// <summary>
        /// Each method is private and takes no arguments, so its output cannot be influenced from
        /// outside the class. Only the constants written here select what A's member is asked for.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8b42d679dcafa4b539e3b8ce11ec8444()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(966886), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(966933));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cac5fb48d1c7ae1453ff59a388bb05605()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(967887), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(967932));
        }
        private System.Collections.Generic.KeyValuePair<string, string> ca47b68ed30051174f400cc77718837f5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(968964), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(969025));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cb334f7ef4d88363f39ca44f2f29db0ec()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(971753), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(971810));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cd955b8c4534589ed8c5d085bea6032f1()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(974846), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(974915));
        }
        private System.Collections.Generic.KeyValuePair<string, string> cc3a872ac7a515a78fb0d39d5be6dac39()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(976247), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(976330));
        }
        /// <summary>
        /// Key and value are both plain strings with no further processing here: no trimming,
        /// concatenation or validation is applied before they go into the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cffa70f745866205d10f9c87fc2fe0ab2()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(978116), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(978155));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c11186072f5f62eb13dbe0af4592efc81()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(979607), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(979654));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c9da6410a65952630140defe2eaef7cc5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(982662), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(982719));
        }
        private System.Collections.Generic.KeyValuePair<string, string> c20953416b14bf23ffc9f1a41d3de88df()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(984855), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(984914));
        }
        /// <summary>
        /// Last pair in the file, built from arguments 987078 and 987139, the largest constants
        /// used. Like the others, it is rebuilt on every call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c676c82582db2ac970eda195ddc3a1e9a()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(987078), A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(987139));
        }
    }
}
