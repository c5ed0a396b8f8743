/*
 * Returns the IExtensionContainer associated with a given concept Type argument.
 */
using System;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace OBBEBEX.Sigma.ConceptCore.ConceptModel
{
    public interface IExtensionContainerProvider
    {
        IExtensionContainer GetExtensionContainer(Type conceptType);
    }
}
