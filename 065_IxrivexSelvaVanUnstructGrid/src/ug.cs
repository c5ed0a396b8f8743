/*
 * Declares an empty public class ug in the library's namespace.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

public class ug {
}

}
