/*
 * A callback delegate that receives the resulting items as an object array.
 */
using System;

namespace WELMEVEX
{
    public delegate void EndXceedQuery(Object[] items);
}
