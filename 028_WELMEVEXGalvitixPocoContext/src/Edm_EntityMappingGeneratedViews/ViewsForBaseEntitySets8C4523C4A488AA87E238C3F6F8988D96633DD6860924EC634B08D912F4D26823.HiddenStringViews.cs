/*
 * Builds key/value string pairs for a class derived from Entity Framework's EntityViewContainer,
 * whose pregenerated entries are string pairs of this shape. Each private method returns one
 * KeyValuePair<string,string>, and both its key and its value come from calls to the same static
 * method on A with integer arguments. Three methods have values built from many such pieces joined
 * in a StringBuilder; the rest get their value from a single call. The methods use no fields and
 * share no state, so they can be called in any order and each call rebuilds its pair from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{

    public sealed partial class ViewsForBaseEntitySets8C4523C4A488AA87E238C3F6F8988D96633DD6860924EC634B08D912F4D26823 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns one pair whose value is the concatenation of the pieces appended below, in
        /// source order, and whose key comes from a separate call made only after all the pieces
        /// are in place. Nothing is cached, so every call repeats all the lookups and builds a new
        /// string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c442cada53232eb84c5d7e641630e4d57()
        {
            // The constructor argument is only the builder's starting capacity. If the joined
            // pieces come out longer, the builder grows its buffer on its own; if shorter, the
            // spare room is dropped when the builder is discarded. Changing this number affects
            // allocation, never the resulting text.
            System.Text.StringBuilder s = new System.Text.StringBuilder(2565);
            // The order of these Append calls is the order of the text. Moving, dropping or
            // duplicating one line changes the value string itself, not just its layout. Each
            // piece is added whole, with no separator between pieces.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(60246));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(60408));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(60570));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(60732));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(60894));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(61056));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(61218));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(61380));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(61542));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(61704));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(61866));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(62028));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(62190));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(62352));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(62514));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(62676));
            // Append with a null string adds nothing and does not throw. If a piece came back
            // null, the value would just be shorter by that piece and no error would be raised
            // here.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(62838));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63000));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63162));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63324));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63486));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63648));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63810));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(63972));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(64134));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(64296));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(64458));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(64620));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(64782));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(64944));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65106));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65268));
            // This is the last piece of the value. The builder now holds all of it, and nothing
            // further is added before ToString copies the text out.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65430));
            // C# evaluates constructor arguments left to right, so the key call runs before
            // s.ToString(). Both run only after every Append has finished. KeyValuePair stores
            // whatever it is given, including null, without checking either part.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65441), 
                s.ToString());
        }

        /// <summary>
        /// Same shape as the method above, with a different set of pieces, a different key and a
        /// smaller starting capacity. It is just as independent: no other method here depends on it
        /// having been called first.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c16392f8cafc37d12da7864027aa1062a()
        {
            // A smaller starting buffer than the first builder. As before, a value longer than
            // this still works; the builder only enlarges its buffer to fit.
            System.Text.StringBuilder s = new System.Text.StringBuilder(2223);
            // Pieces are joined end to end in this exact sequence, so the value is only correct if
            // every line below keeps its place.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65530));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65692));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(65854));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66016));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66178));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66340));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66502));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66664));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66826));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(66988));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(67150));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(67312));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(67474));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(67636));
            // Each Append returns the same builder, but the result is ignored here. The calls rely
            // on s being mutated in place rather than on chaining.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(67798));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(67960));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(68122));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(68284));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(68446));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(68608));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(68770));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(68932));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(69094));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(69256));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(69418));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(69580));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(69742));
            // Final piece of this value. Anything appended after this point would end up at the
            // tail of the value string.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(69904));
            // The key is fetched only after the value text is complete. ToString returns a new
            // string, so later changes to the local builder could not affect the pair, and the
            // builder is discarded when the method returns.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(70031), 
                s.ToString());
        }

        /// <summary>
        /// The value here comes from one call, so no builder is needed. The pair is assembled
        /// directly from two lookups, key first and value second.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c5a77e0e53e651f46491dd4ca2a472d16()
        {
            // Both arguments are evaluated left to right before the pair is constructed.
            // KeyValuePair is a value type, so the caller gets its own copy of the pair.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(70126), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(70211));
        }

        /// <summary>
        /// Same single-lookup pattern as the method above, with its own key and value arguments.
        /// Swapping the two arguments would swap key and value in the returned pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> ca60eebfa7098d35411f708a2c27f842b()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(74239), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(74324));
        }

        /// <summary>
        /// Builds one pair from two independent calls. No state is read or written, so calling it
        /// twice simply repeats both calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c34b20eb1d675b226f1ea62c893ecdfc7()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(75520), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(75605));
        }

        /// <summary>
        /// Single-call pair. As with the others, nothing is checked on the returned strings, so an
        /// empty or null result passes straight into the pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c24044a57a74276d6b7bf65456621f93b()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(78321), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(78420));
        }

        /// <summary>
        /// Key and value come from two separate calls on the same static method. The pair keeps
        /// them in that fixed order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c09501f40463780129128b7e4d57022b6()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(79800), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(79885));
        }

        /// <summary>
        /// Returns a freshly constructed pair on every call. Nothing in this class holds on to it
        /// afterwards.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c42418271197dbd0a590c592a053fc98e()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(81901), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(81992));
        }

        /// <summary>
        /// Same pattern: one lookup for the key, one for the value, combined without any
        /// transformation.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c6213a076d75a5a42e7e24dd4d106b20f()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(82934), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(83021));
        }

        /// <summary>
        /// Last of the single-call methods before the largest builder. Its behaviour matches the
        /// ones above it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cb0c76f9af0126f26d1a035982f526b0d()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(85799), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(85896));
        }

        /// <summary>
        /// The largest builder in the class. The value is joined from many more pieces than in
        /// either earlier builder, so it gets the biggest starting capacity. The key is again
        /// fetched only after the value is complete.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c58e847adc8471455c63f9e81cb8ead71()
        {
            // The initial capacity is a hint for the final length. If the pieces exceed it,
            // StringBuilder reallocates and still returns the full text; the hint never truncates
            // anything.
            System.Text.StringBuilder s = new System.Text.StringBuilder(4219);
            // As in the other builders, the value is exactly these pieces joined in the order
            // written. Splitting, merging or reordering these calls changes the resulting string.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(86838));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87000));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87162));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87324));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87486));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87648));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87810));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(87972));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(88134));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(88296));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(88458));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(88620));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(88782));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(88944));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(89106));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(89268));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(89430));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(89592));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(89754));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(89916));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(90078));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(90240));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(90402));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(90564));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(90726));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(90888));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(91050));
            // The pieces continue in strict sequence. Any piece inserted here would be placed
            // between its neighbours in the final value.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(91212));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(91374));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(91536));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(91698));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(91860));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92022));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92184));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92346));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92508));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92670));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92832));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(92994));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(93156));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(93318));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(93480));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(93642));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(93804));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(93966));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(94128));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(94290));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(94452));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(94614));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(94776));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(94938));
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(95100));
            // The closing piece of this value. After it, the builder's contents are copied out
            // unchanged by ToString.
            s.Append(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(95262));
            // The key call is evaluated first, then s.ToString() produces an independent string.
            // The pair owns that string, and the local builder is discarded on return.
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(95381), 
                s.ToString());
        }

        /// <summary>
        /// Single-call pair like the earlier short methods. The value does not pass through a
        /// builder, so it is exactly the string the call returns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cc4fa83ed47391d392d758a0ec10472fc()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(95468), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(95567));
        }

        /// <summary>
        /// Pairs two lookups with no processing in between, so both the key and the value are
        /// passed through as returned.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c5aa9edf5d56e050798ebdf7eb72386dc()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(96661), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(96742));
        }

        /// <summary>
        /// Independent of every other method here. It can be invoked before, after or without the
        /// others and gives the same kind of result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c5c200f638ce2211eb88adce6b4575b00()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(97844), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(97935));
        }

        /// <summary>
        /// Constructs the pair in a single expression. There are no locals and no intermediate
        /// state.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c3aec46c0f2c0356c8ea0921e23bf2eb5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(99189), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(99288));
        }

        /// <summary>
        /// Key first, value second, as in every method in this class. The pair's Key and Value
        /// properties return exactly these two strings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c6aa6896eb615554f11ac887d55ff5cf8()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(100350), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(100451));
        }

        /// <summary>
        /// Same two-lookup construction. The method has no failure handling of its own, so any
        /// exception raised by either call propagates to the caller.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c3efa4ea0d158cbc444c439c452a636f4()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(101847), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(101942));
        }

        /// <summary>
        /// Returns a new pair value each call. Because the pair is a struct, callers cannot alter
        /// the copy held by anyone else.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cd7c1b5b54ec7254371b0b3cc85e1b89f()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(103084), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(103171));
        }

        /// <summary>
        /// Single-call key and single-call value, passed straight to the pair constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c805c28e94374ca6dab586997c7f8ce37()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(106337), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(106428));
        }

        /// <summary>
        /// Follows the common pattern. Edits here affect only this one pair; no other method reads
        /// its result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8db405510e5c6b53d8300552f845f563()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(108534), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(108627));
        }

        /// <summary>
        /// Two lookups combined into one pair. No trimming, checking or concatenation is applied to
        /// either string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c38547f0c2fad87509f81123d01bcb907()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(110627), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(110732));
        }

        /// <summary>
        /// Same shape. The pair is built directly from the two call results.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c8c4fa1403de5f0677aac60e9373ef8a1()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(114542), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(114625));
        }

        /// <summary>
        /// Returns the pair as soon as both calls complete. The method has no branches and no side
        /// effects of its own.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c73d14e5a0d644c08a681ddbfbd35ee8c()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(116783), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(116894));
        }

        /// <summary>
        /// Key and value lookups in fixed order, combined unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cf4353ace25124d023be1e9e49cb81bf5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(118214), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(118295));
        }

        /// <summary>
        /// Another independent single-call pair. It shares nothing with its neighbours.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c443f1a0030d29db63a531d8e35fc8e78()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(119637), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(119718));
        }

        /// <summary>
        /// Two calls and one constructor. The result does not depend on which methods ran earlier.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c0a90e9785f9c37f1c44bea738539e95a()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(122330), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(122421));
        }

        /// <summary>
        /// Same construction. An exception from the first call stops the method before the second
        /// call runs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c16b69ec47a6a117755fd2cce7ecbf16c()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(124475), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(124558));
        }

        /// <summary>
        /// Builds its pair from two lookups with the key evaluated first, like all the methods in
        /// this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> cd28698883b005e8a0fb98288759c75f5()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(126452), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(126547));
        }

        /// <summary>
        /// Last pair method in the class. It is built the same way as the other single-call
        /// methods, from a key lookup followed by a value lookup.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> c68445b08a11637e17336d1136234b769()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>(A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(128749), 
                A.c727c76cf04b6a21b52b4b5b3de1b2ade.c24104a0c3ca7037847ba6030162bea41(128836));
        }
    }
}
