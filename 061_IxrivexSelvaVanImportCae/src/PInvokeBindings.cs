/*
 * Declares an empty public class with no members in this namespace.
 */
namespace Ixrivex.SelvaVan.ImportCae
{
    public class PInvokeBindings
    {
    }
}
