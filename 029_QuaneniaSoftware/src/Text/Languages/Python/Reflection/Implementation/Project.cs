/*
 * Holds a project's active modules, resolver and search path list, each created lazily on first
 * access of its property and then reused. The search path list notifies the project of every
 * addition, and the handler asks the ambient package repository, when one exists, to queue a cache
 * update for the new path.
 */
using System.Collections.Generic;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Utility;

namespace QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation
{
    public class Project : IProject
    {
        private IActiveModuleCollection activeModules;
        private object syncLock;
        private PythonResolver resolver;
        private SimpleObservableCollection<string> searchPaths;

        private void OnSearchPathAdded(object sender, CollectionChangeEventArgs<string> e)
        {
            lock (syncLock)
            {
                // Null paths are ignored, and nothing is queued while no ambient repository is
                // set.
                if (e.Item != null && AmbientPackageRepositoryProvider.Repository != null)
                    AmbientPackageRepositoryProvider.Repository.QueuePackageCacheUpdate(e.Item, true, true);
            }
        }

        public IActiveModuleCollection ActiveModules
        {
            get
            {
                if (activeModules == null)
                    activeModules = new ActiveModuleCollection(this);
                return activeModules;
            }
        }

        public IResolver Resolver
        {
            get
            {
                if (resolver == null)
                    resolver = new PythonResolver(this);
                return resolver;
            }
        }

        public IList<string> SearchPaths
        {
            get
            {
                if (searchPaths == null)
                {
                    searchPaths = new SimpleObservableCollection<string>();
                    // The handler is attached only when the list is created, so it is registered
                    // once per project.
                    searchPaths.ItemAdded += OnSearchPathAdded;
                }
                return searchPaths;
            }
        }

        public Project()
        {
            syncLock = new object();
        }
    }
}
