/*
 * Gives out a new EaoDataContext on each call. Every context is built from the one options
 * instance passed in by dependency injection.
 */
using Microsoft.EntityFrameworkCore;

namespace Integrate.Domain
{
    public class EaoDataContextFactory : IEaoDataContextFactory
    {
        private readonly DbContextOptions<EaoDataContext> _contextOptions;

        public EaoDataContextFactory(DbContextOptions<EaoDataContext> contextOptions)
        {
            _contextOptions = contextOptions;
        }

        /// <summary>
        /// Callers own each returned context. None is cached or shared.
        /// </summary>
        public EaoDataContext CreateContext()
        {
            return new EaoDataContext(_contextOptions);
        }
    }
}
