/*
 * Lets callers obtain an EaoDataContext through CreateContext without depending on how it is
 * built.
 */
namespace Integrate.Domain;

public interface IEaoDataContextFactory
{
    EaoDataContext CreateContext();
}
