/*
 * Declares geo, an empty class with no members or behaviour.
 */
namespace Ixrivex.SelvaVan.Geometry {
public class geo {
}

}
