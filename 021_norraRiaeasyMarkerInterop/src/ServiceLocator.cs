/*
 * Resolves services from a MEF CompositionContainer built from the public types of every
 * norraRia.easyMarker*.dll assembly in the application base directory. The one shared instance is
 * created on the first read of Instance, and that read also scans and loads those assemblies.
 * Later lookups go through the generic or Type-based methods.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Reflection;

namespace norraRia.easyMarker.Interop
{
	public class ServiceLocator
	{
		#region Static

		static ServiceLocator _instance;
		public static ServiceLocator Instance {
			get {
				if (_instance == null) {
					_instance = new ServiceLocator ();
				}
				return _instance;
			}
		}

		#endregion Static

		CompositionContainer _container;

		ServiceLocator()
		{
			initializeIoC ();
		}

		/// <summary>
		/// Resolves singleton instances of the specified service type
		/// </summary>
		/// <typeparam name="T">Service type</typeparam>
		/// <returns></returns>
		public T GetInstance<T> ()
		{
			return _container.GetExportedValue<T> ();
		}

		/// <summary>
		/// Resolves all instances of the specified service type
		/// </summary>
		/// <typeparam name="T">Service type</typeparam>
		/// <returns></returns>
		public IEnumerable<T> GetInstances<T> ()
		{
			return _container.GetExportedValues<T> ();
		}

		public object GetInstance (Type ofType)
		{
			// Single throws when more than one export matches the type.
			var res = _container.GetExports (ofType, null, null);
			if(res != null && res.Count() > 0) {
				return res.Single().Value;
			}
			return new InvalidOperationException ("Cannot find export for type " + ofType);
		}

		void initializeIoC()
		{
			this._container = new CompositionContainer(
				new AggregateCatalog(getCatalogs()));
		}

		private static IEnumerable<TypeCatalog> getCatalogs()
		{
			var baseDir = AppDomain.CurrentDomain.BaseDirectory;
			var retVal = new List<TypeCatalog>();
			foreach (var asmPath in Directory.GetFiles(
				baseDir, "norraRia.easyMarker*.dll")) {
				// An assembly that fails to load or to list its types is skipped, so it adds no
				// exports.
				try {
					Assembly asm = Assembly.LoadFrom (asmPath);
					retVal.Add (new TypeCatalog (asm.GetExportedTypes ()));
				} catch {
					// load assembly error - no module
				}
			}
			return retVal;
		}
	}
}
