/*
 * Lists the column data types a database field can take, from text to decimal.
 */
using System;

namespace norbelix.InvoiceSolution.Base
{
    public enum DBDataType
    {
        NVarChar,
        Boolean,
        DateTime,
        NText,
        Int,
        Decimal
    }
}
