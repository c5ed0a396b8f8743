/*
 * Implemented by types IExtensionService.Get returns; each supplies an IExtensionContainer.
 */
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public interface IExtension
    {
        IExtensionContainer GetExtensionContainer();
    }
}
