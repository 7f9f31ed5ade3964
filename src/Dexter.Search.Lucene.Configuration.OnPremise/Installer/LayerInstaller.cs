using Dexter.Dependency;

namespace Dexter.Search.Lucene.Configuration.OnPremise.Installer {

    public class LayerInstaller : Dexter.Dependency.Installation.ILayerInstaller {

        public void ServiceRegistration(IDexterContainerRegister container) {
            container.Register<ILuceneConfiguration, Configuration.OnPremise.LuceneConfiguration>("LuceneConfiguration", LifeCycle.Singleton);
            container.Register<Dexter.Search.Lucene.Storage.ILuceneStorageService, LuceneStorageService>("LuceneStorageService", LifeCycle.Singleton);
        }

        public void ServiceRegistrationComplete(IDexterContainerResolver container) { }

        public void ApplicationStarted(IDexterContainerResolver container) { }
    }
}
