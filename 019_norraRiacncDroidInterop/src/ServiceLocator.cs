/*
 * Gives one process-wide Autofac container, built lazily on first access to Instance. Building it
 * loads every norraRia.cncDroid*.dll in the application base directory and registers each type
 * assignable to IInteropSingletonDependency under all its implemented interfaces as a single
 * shared instance. GetInstance then resolves from that container.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autofac;
using System.Reflection;
using System.IO;

namespace norraRia.cncDroid.Interop
{
    public class ServiceLocator
    {
        private static ServiceLocator _instance;
        private IContainer _container;

        public static ServiceLocator Instance
        {
            get
            {
                // The directory scan runs only on first access, so DLLs added later are never
                // registered.
                if (_instance == null)
                {
                    _instance = new ServiceLocator();
                }
                return _instance;
            }
        }

        private ServiceLocator()
        {
            initializeIoC();
        }

        public T GetInstance<T>()
        {
            // Autofac throws here if no loaded assembly registered T.
            return _container.Resolve<T>();
        }

        private void initializeIoC()
        {
            var builder = new ContainerBuilder();

            //find all dlls with IoC dependencies
            string rootDir = AppDomain.CurrentDomain.BaseDirectory;
            var assemblyList = new List<Assembly>();
            foreach (var file in Directory.GetFiles(rootDir, "norraRia.cncDroid*.dll"))
            {
                Assembly assembly;
                // A file that fails to load is skipped, leaving registration to the rest.
                try
                {
                    assembly = Assembly.LoadFrom(file);
                    assemblyList.Add(assembly);
                }
                catch
                {

                }
            }
            builder
                .RegisterAssemblyTypes(assemblyList.ToArray())
                .AssignableTo<IInteropSingletonDependency>()
                .AsImplementedInterfaces()
                .SingleInstance();

            _container = builder.Build();
        }
    }

}
