/*
 * Holds a name and an X position, set only by the constructor, which is internal.
 */
namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class TransverseWebFrame
    {
        internal TransverseWebFrame(double x, string name)
        {
            X = x;
            Name = name;
        }

        public string Name { get; private set; }

        public double X { get; private set; }
    }
}
