/*
 * Fills delegate fields at run time: a type is resolved by metadata token from this assembly's
 * module, and each of its public fields is set to a delegate of that same type over a method
 * resolved from the field's token.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace QuaneniaSoftware.Internal {
	internal class DelegateFieldBinder {
		internal static Module ManifestModule;
		
		static DelegateFieldBinder() {
			Xa.NMVukz();
			ManifestModule = typeof(DelegateFieldBinder).Assembly.ManifestModule;
		}
		public DelegateFieldBinder() {
			Xa.NMVukz();
		}
		internal static void BindDelegateFields(int typeToken) {
			Type type;
			// Adding 0x02000000 turns the row number in typeToken into a TypeDef token, so
			// ResolveType looks it up in ManifestModule.
			type = ManifestModule.ResolveType(0x02000000 + typeToken);
			FieldInfo[] fields;
			fields = type.GetFields();
			for (int i = 0; i < fields.Length; i++) {
				FieldInfo field;
				field = fields[i];
				MethodInfo method;
				// The method token is the field's own token plus 0x06000000, so field and method
				// are paired one-to-one by their token values.
				method = (MethodInfo)ManifestModule.ResolveMethod(field.MetadataToken + 0x06000000);
				field.SetValue(null, Delegate.CreateDelegate(type, method));
			}
		}
		internal delegate void ObjectHandler(object o);
	}
}
