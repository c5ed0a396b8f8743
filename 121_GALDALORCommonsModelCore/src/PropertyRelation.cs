/*
 * Links an object to a container's parent, recording the container's property name but no index.
 */
namespace GALDALOR.Commons.ModelCore
{
    public class PropertyRelation : Relation
    {
        public PropertyRelation(IRelationalContainer container) : base(container.GetParent())
        {
            PropertyName = container.GetPropertyName();
        }
        
        public string PropertyName { get; private set; }
    }
}
