// Stand-in for the rules runtime's script list types (namespace Scripting of the hull application's
// rule engine, absent host): typed lists the rule bases and rule-interface data types hold.
using System.Collections.Generic;

namespace Scripting
{
    public class ListString : List<string>
    {
    }

    public class ListDouble : List<double>
    {
    }

    public class ListInt : List<int>
    {
    }
}
