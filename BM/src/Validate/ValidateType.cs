/*
 * Validation rules as bit flags; IsRegular covers bits 2 and 16.
 */
using System;

namespace BM.Validate
{
    [Flags]
    public enum ValidateType
    {
        IsNotEmpty = 1,
        MaxLength = 4,
        
        IsRegular =2|16,
        Email = 8,
        Url = 32,
        Range = 64
    }
}
