/*
 * Names the control-character codes that delimit subfields, fields and records in MARC data.
 */
using System;
using Talratix.Utilities;

namespace Talratix.Marc
{
    [Serializable()]
    public enum MarcControlCharacters : int
    {
        StartOfSubfield = 0x1F,
        FieldTerminator = 0x1E,
        RecordTerminator = 0x1D
    }
}
