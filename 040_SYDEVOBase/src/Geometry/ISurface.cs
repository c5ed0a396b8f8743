/*
 * Surface contract giving the geometry where an edge crosses it.
 */
namespace SYDEVO.Base.Geometry
{
    public interface ISurface
    {   
        Geometry Intersection( Edge edge);
    }
}
