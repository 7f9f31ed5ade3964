/*
 * The static constructor points the app domain at the test assembly's .config file once. Each test
 * then gets a fresh container with the three installer phases already run. The tests check which
 * concrete types are registered and two boost values. They also check that storage opens a folder
 * under App_Data/Lucene and that the folder exists afterwards.
 */
using System;
using System.IO;
using Dexter.Dependency;
using Dexter.Search.Lucene.Configuration.OnPremise.Installer;
using Dexter.Search.Lucene.Storage;
using Lucene.Net.Store;
using Xunit;

namespace Dexter.Search.Lucene.Configuration.OnPremise.Tests {

    public class LayerInstallerTests {

        /// <summary>
        /// A static constructor runs once, before the first instance is built, so the config path
        /// is set before any constructor runs the installer.
        /// </summary>
        static LayerInstallerTests() {
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", typeof(LayerInstallerTests).Assembly.Location + ".config");
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so no container state carries over between
        /// tests.
        /// </summary>
        public LayerInstallerTests() {
            LayerInstaller installer = new LayerInstaller();
            installer.ServiceRegistration(this.container);
            installer.ServiceRegistrationComplete(this.container);
            installer.ApplicationStarted(this.container);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the container exists when the
        /// installer is handed it.
        /// </summary>
        private readonly DexterContainer container = new DexterContainer();

        [Fact]
        public void RegistersTheOnPremiseServices() {
            Assert.IsType<LuceneConfiguration>(this.container.Resolve<ILuceneConfiguration>());
            Assert.IsType<LuceneStorageService>(this.container.Resolve<ILuceneStorageService>());
        }

        [Fact]
        public void ConfigurationGivesConfiguredValuesAndDefaults() {
            ILuceneConfiguration configuration = this.container.Resolve<ILuceneConfiguration>();
            Assert.Equal(3.0f, configuration.TitleBoost);
            Assert.Equal(4.0f, configuration.TagsBoost);
        }

        [Theory]
        [InlineData("posts", "posts")]
        [InlineData("", "default.catalog")]
        public void StorageOpensTheCatalogFolderUnderAppData(string catalog, string folder) {
            // For example, the empty catalog expects
            // BaseDirectory/App_Data/Lucene/default.catalog, while "posts" expects
            // BaseDirectory/App_Data/Lucene/posts.
            string expected = Path.Combine(AppContext.BaseDirectory, "App_Data", "Lucene", folder);
            // The cast assumes a file-system directory, so any other Directory type would fail
            // here, and the using block disposes it.
            using (FSDirectory directory = (FSDirectory)this.container.Resolve<ILuceneStorageService>().GetIndexDirectory(catalog)) {
                Assert.Equal(expected, directory.Directory.FullName);
                // Opening the catalog has to leave the folder on disk, not just return a path.
                Assert.True(System.IO.Directory.Exists(expected));
            }
        }
    }
}
