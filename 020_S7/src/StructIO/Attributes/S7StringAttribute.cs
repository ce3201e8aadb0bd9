/*
 * Marks a field with the maximum string length given to its constructor and exposed as MaxLength;
 * it can only be applied to fields.
 */
using System;

namespace S7.StructIO.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class S7StringAttribute : Attribute
    {
        public int MaxLength { get; private set; }

        public S7StringAttribute(int maxLength)
        {
            MaxLength = maxLength;
        }
    }
}
