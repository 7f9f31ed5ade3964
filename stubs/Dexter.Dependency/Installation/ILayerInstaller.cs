// Stand-in for the Dexter host's layer contract, which can't be had here.
namespace Dexter.Dependency.Installation {

    public interface ILayerInstaller {

        void ServiceRegistration(IDexterContainerRegister container);

        void ServiceRegistrationComplete(IDexterContainerResolver container);

        void ApplicationStarted(IDexterContainerResolver container);
    }
}
