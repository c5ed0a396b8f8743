/*
 * Message-less exception raised when Vessel cannot read its first XML layout.
 */
using System;

namespace SYDEVO.Base;

public class ShipDataXmlIncorrectFormat : Exception
{
    public ShipDataXmlIncorrectFormat()
    {
    }
}
