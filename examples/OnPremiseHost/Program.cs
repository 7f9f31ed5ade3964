/*
 * Runs the installer's three phases on a new container, then resolves the configuration and
 * storage services from it. It prints the six configuration values, then the index directory for
 * the default catalog and one for each command-line argument.
 */
using System;
using Dexter.Dependency;
using Dexter.Search.Lucene.Configuration;
using Dexter.Search.Lucene.Configuration.OnPremise.Installer;
using Dexter.Search.Lucene.Storage;

namespace OnPremiseHost {

    public class Program {

        public static void Main(string[] args) {
            DexterContainer container = new DexterContainer();
            LayerInstaller installer = new LayerInstaller();
            // The phases run in this order: registration first, then completion and start with the
            // same container as resolver.
            installer.ServiceRegistration(container);
            installer.ServiceRegistrationComplete(container);
            installer.ApplicationStarted(container);

            ILuceneConfiguration configuration = container.Resolve<ILuceneConfiguration>();
            Console.WriteLine("TitleBoost: {0}", configuration.TitleBoost);
            Console.WriteLine("TagsBoost: {0}", configuration.TagsBoost);
            Console.WriteLine("BodyBoost: {0}", configuration.BodyBoost);
            Console.WriteLine("MinimumDocumentFrequency: {0}", configuration.MinimumDocumentFrequency);
            Console.WriteLine("MinimumTermFrequency: {0}", configuration.MinimumTermFrequency);
            Console.WriteLine("MinimumScore: {0}", configuration.MinimumScore);

            ILuceneStorageService storage = container.Resolve<ILuceneStorageService>();
            // Writes the directory object's string form, first with no catalog, then once for each
            // argument taken as a catalog name.
            Console.WriteLine(storage.GetIndexDirectory());
            foreach (string catalog in args)
                Console.WriteLine(storage.GetIndexDirectory(catalog));
        }
    }
}
