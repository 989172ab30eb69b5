/*
 * Builds a new, empty type at runtime in its own run-only dynamic assembly, and exposes a static
 * instance field through a null check and a getter.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace QuaneniaSoftware.Internal
{
	internal class DynamicTypeFactory
	{
		private static DynamicTypeFactory instance;

		/// <summary>
		/// Each call defines a fresh assembly, so two calls with the same name give two distinct
		/// types.
		/// </summary>
		public static Type CreateDynamicType(string typeName)
		{
			#region Assembly

			AssemblyName assemblyName = new AssemblyName(StringTable.Q2n(13918));

			// .NET has no ReflectionOnly builder access; the type is only inspected, never executed.
			AssemblyBuilder assemblyBuilder = AssemblyBuilder.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);

			ModuleBuilder moduleBuilder = assemblyBuilder.DefineDynamicModule(assemblyName.Name);
			#endregion

			// ClassSemanticsMask shares its bit with Interface, so this yields a memberless public
			// abstract interface.
			TypeBuilder generatedType = moduleBuilder.DefineType(typeName, TypeAttributes.Public | TypeAttributes.ClassSemanticsMask | TypeAttributes.Abstract | TypeAttributes.Serializable);
			return generatedType.CreateType();
		}

		public DynamicTypeFactory()
		{
		}

		internal static bool IsInstanceNull()
		{
			return DynamicTypeFactory.instance == null;
		}

		internal static DynamicTypeFactory GetInstance()
		{
			return DynamicTypeFactory.instance;
		}
	}
}
