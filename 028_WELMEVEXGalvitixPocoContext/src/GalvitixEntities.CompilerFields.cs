/*
 * Two private generic holders nested in GalvitixEntities each pair a GalvitixEntities instance
 * with a query expression tree whose first parameter is a query over a reference-type entity. The
 * first lambda takes an IQueryable plus four more arguments and returns an IQueryable. The second
 * takes an ObjectQuery plus eleven more arguments and returns a value of its last type parameter.
 * Both fields are public and uninitialized, so they stay null until assigned.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;

    public partial class GalvitixEntities
    {
        // The fields that the Compile methods of these two compilers read (declared "in another
        // part of this partial class"): the context whose set replaces the query's source, and the
        // query.
        private sealed partial class c90b9f18b9b3d74b3a9758b5ece83c8ff<cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c73de00552f37a53f2eec204aebfeb69d, cf0b58a2520223cb7be08632e68f34761> where c73de00552f37a53f2eec204aebfeb69d : class
        {
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Because this is an Expression rather than a delegate, the lambda stays a tree that
            /// can be inspected or rewritten before it is compiled.
            /// </summary>
            public Expression<Func<IQueryable<c73de00552f37a53f2eec204aebfeb69d>, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, IQueryable<cf0b58a2520223cb7be08632e68f34761>>> cb442d8216f0d18715016475c19133e59;
        }

        private sealed partial class cf00b1c188b1c2cf335ac9780afeb75da<cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, c61527b24503c93b755527fe7dc98ff10, c6da02f4818c382a79426c00fec9461a4, c5a04e0f517f5d3bf1c97c77f04aeb9d7, c6ee97b24a2e98fec6739e813c3470147, c73de00552f37a53f2eec204aebfeb69d, cf0b58a2520223cb7be08632e68f34761> where c73de00552f37a53f2eec204aebfeb69d : class
        {
            public GalvitixEntities c4886b10ca8fa0e3c9637a011632ab33c;
            /// <summary>
            /// Unlike the first holder, the source here is the concrete ObjectQuery type, and the
            /// result is the last type parameter itself rather than an IQueryable of it.
            /// </summary>
            public Expression<Func<ObjectQuery<c73de00552f37a53f2eec204aebfeb69d>, cf122c87f1bea4bf98546f9f1997840f1, c23dda058dc206c6ee475549c535abafd, c1b21901dd2a8d1104adb6db941bf74cb, c4158e2f4b489026047c4def6830fd96c, c9378fd0adcba009c819ab75602fc6a35, c153dd42b389b3ffcf3dcca9a1a03f6c0, cb7d0ca08a078e9f93c3a00747c7671e3, c61527b24503c93b755527fe7dc98ff10, c6da02f4818c382a79426c00fec9461a4, c5a04e0f517f5d3bf1c97c77f04aeb9d7, c6ee97b24a2e98fec6739e813c3470147, cf0b58a2520223cb7be08632e68f34761>> cb442d8216f0d18715016475c19133e59;
        }
    }
}
