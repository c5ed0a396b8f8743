// The list of CSR-H stiffener slenderness rows that the CSR-H bulkhead report (111) and rule bases name.
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListStiffenerSlendernessResults : List<StiffenerSlendernessResults> { }
}
