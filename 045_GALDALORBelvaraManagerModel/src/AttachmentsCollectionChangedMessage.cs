/*
 * Payload-free message class; receivers can only distinguish it by its type.
 */
namespace GALDALOR.Belvara.Manager.Model
{
    public class AttachmentsCollectionChangedMessage
    {        
    }
}
