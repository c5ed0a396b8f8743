/*
 * Groups lists of reference beams and materials; both fields start null.
 */
using System.Collections.Generic;

namespace SYDEVO.Base.Structure
{
    public class RefStructure
    {
        public List<RefBeam> RefBeams;
        public List<RefMaterial> RefMaterials;
    }
}
