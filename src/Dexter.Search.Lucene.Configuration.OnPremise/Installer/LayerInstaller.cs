/*
 * Registers the on-premise Lucene configuration and file-system storage implementations with the
 * container as singletons; the later lifecycle hooks do nothing.
 */
using Dexter.Dependency;
using Dexter.Dependency.Installation;
using Dexter.Search.Lucene.Storage;

namespace Dexter.Search.Lucene.Configuration.OnPremise.Installer {

    public class LayerInstaller : ILayerInstaller {

        public void ServiceRegistration(IDexterContainerRegister container) {
            container.Register<ILuceneConfiguration, LuceneConfiguration>("LuceneConfiguration", LifeCycle.Singleton);
            container.Register<ILuceneStorageService, LuceneStorageService>("LuceneStorageService", LifeCycle.Singleton);
        }

        /// <summary>
        /// No work is needed after registration or at application start.
        /// </summary>
        public void ServiceRegistrationComplete(IDexterContainerResolver container) { }

        public void ApplicationStarted(IDexterContainerResolver container) { }
    }
}
