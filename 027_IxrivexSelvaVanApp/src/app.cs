/*
 * Declares app, an empty class with only a no-argument constructor.
 */
namespace Ixrivex.SelvaVan.App {

public class app {
	public app() {
	}
}

}
