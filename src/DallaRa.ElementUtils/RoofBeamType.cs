/*
 * Defines roof beam kinds as single-bit flags that combine with bitwise OR, so Hip | Ridge gives
 * 10.
 */
using System;

namespace DallaRa.ElementUtils
{
    [Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        Rafter = 1,
        Hip = 2,
        Valley = 4,
        Ridge = 8,
        Trimer = 16,
        Girder = 32,
        Sleeper = 64
    }
}
