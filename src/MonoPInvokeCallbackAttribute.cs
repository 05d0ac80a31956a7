/*
 * Attribute taking a Type argument that its constructor discards; it keeps no state.
 */
using System;

public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type)
    {
    }
}
