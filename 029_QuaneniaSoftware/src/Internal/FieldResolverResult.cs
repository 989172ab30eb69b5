/*
 * Wraps a resolved field as a resolver result that carries a display name, the type the field
 * holds and a flag for whether that type is an instance. The constructor requires a field and
 * falls back to the field's own name when no name is given. Clone builds a fresh result with the
 * same field, type and flag under a new name, and Kind always reports Field.
 */
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using System;

namespace QuaneniaSoftware.Internal
{
    class FieldResolverResult : ResultBase, IFieldResolverResult
    {
        private string _name;
        private ITypeDefinition _type;
        private bool _typeIsInstance;
        private IFieldDefinition _field;
    
        public FieldResolverResult(IFieldDefinition field, string name, ITypeDefinition type, bool typeIsInstance)
        {
            if (field == null)
                throw new ArgumentNullException("field");
            this.Field = field;
            // A null name falls back to field.Name, so a caller can pass null to show the field
            // under its declared name.
            _name = name ?? field.Name;
            _type = type;
            _typeIsInstance = typeIsInstance;
        }

        public override IResolverResult Clone(string name)
        {
            // Passing null keeps this result's current name, which may be a custom one, rather
            // than letting the constructor fall back to field.Name.
            return new FieldResolverResult(this.Field, name ?? this.Name, this.Type, this.TypeIsInstance);
        }

        public IFieldDefinition Field
        {
            get { return _field; }
            private set { _field = value; }
        }

        public override ResolverResultKind Kind
        {
            get { return ResolverResultKind.Field; }
        }

        public override string Name
        {
            get { return _name; }
        }

        public override string ToString()
        {
            return "FieldResolverResult(" + this.Name + ")";
        }

        public override ITypeDefinition Type
        {
            get { return _type; }
        }

        public override bool TypeIsInstance
        {
            get { return _typeIsInstance; }
        }
    }
}
