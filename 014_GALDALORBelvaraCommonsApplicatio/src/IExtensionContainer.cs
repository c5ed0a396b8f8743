/*
 * RegisterInstance and Build return containers, allowing chained calls; InjectProperties takes any
 * object.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public interface IExtensionContainer
    {
        IExtensionContainer Build();
        IExtensionContainer RegisterInstance<T>(T instance) where T : class;
        void InjectProperties(object obj);
    }
}
