/*
 * Declares an empty public class named vis in this namespace.
 */
namespace Ixrivex.SelvaVan.Visualization {
public class vis {
}
}
