// Stand-in for the text framework's language base class, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>A language identified by its key.</summary>
	public class SyntaxLanguage : ISyntaxLanguage {
		private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public SyntaxLanguage(string key) {
			this.Key = key;
		}

		public string Key { get; private set; }

		/// <summary>The plain text language, with no services.</summary>
		public static SyntaxLanguage PlainText { get; } = new SyntaxLanguage("PlainText");

		/// <summary>Registers the language's parser.</summary>
		public void RegisterParser(QuaneniaSoftware.Text.Parsing.IParser parser) {
			this.RegisterService(parser);
		}

		public override string ToString() => this.Key;

		/// <summary>The service registered under <typeparamref name="T"/>, or null.</summary>
		public T GetService<T>() where T : class {
			object service;
			lock (services)
				return services.TryGetValue(typeof(T), out service) ? (T)service : null;
		}

		public void RegisterService<T>(T service) where T : class {
			lock (services) {
				if (service == null)
					services.Remove(typeof(T));
				else
					services[typeof(T)] = service;
			}
		}

		public void UnregisterService<T>() where T : class {
			lock (services)
				services.Remove(typeof(T));
		}
	}
}
