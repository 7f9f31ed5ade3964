// Stand-in for the Dexter host's dependency container, which can't be had here:
// only what this layer and its example host call.
using System;
using System.Collections.Generic;

namespace Dexter.Dependency {

    public enum LifeCycle {
        Singleton
    }

    public interface IDexterContainerRegister {

        void Register<TInterface, TImplementation>(string key, LifeCycle lifeCycle) where TImplementation : TInterface, new();
    }

    public interface IDexterContainerResolver {

        T Resolve<T>();
    }

    public class DexterContainer : IDexterContainerRegister, IDexterContainerResolver {

        #region Instance Method(s)

        public void Register<TInterface, TImplementation>(string key, LifeCycle lifeCycle) where TImplementation : TInterface, new() {
            this.singletons[typeof(TInterface)] = new Lazy<object>(() => new TImplementation());
        }

        public T Resolve<T>() {
            return (T)this.singletons[typeof(T)].Value;
        }

        #endregion

        #region Instance Field(s)

        private readonly Dictionary<Type, Lazy<object>> singletons = new Dictionary<Type, Lazy<object>>();

        #endregion
    }
}
