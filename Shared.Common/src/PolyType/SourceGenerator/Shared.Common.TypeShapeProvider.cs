/*
 * Exposes type shapes for byte and Terminal. Each is built by its create method on first read and
 * passed, with a reference to its backing field, to __Init_Singleton. Once that field is non-null,
 * later reads return it without building again.
 */
using PolyType;
using PolyType.Abstractions;
using PolyType.ReflectionProvider;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace PolyType.SourceGenerator
{
    /// <summary>
    /// Provides a source generated implementation of <see cref="ITypeShapeProvider" /> for types annotated with <see cref="GenerateShapeAttribute"/>.
    /// </summary>
    internal sealed partial class TypeShapeProvider_Shared_Common : PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        public ITypeShape<byte> Byte => __Byte ?? __Init_Singleton(ref __Byte, __Create_Byte());
        private ITypeShape<byte> __Create_Byte()
        {
            // The byte shape sets no property or constructor factory, only its owning provider.
            var _result = new PolyType.SourceGenModel.SourceGenObjectTypeShape<byte>
            {
                Provider = this,
            };
            return _result;
        }

        public ITypeShape<global::Shared.Common.Entities.Terminal> Terminal => __Terminal ?? __Init_Singleton(ref __Terminal, __Create_Terminal());
        private ITypeShape<global::Shared.Common.Entities.Terminal> __Create_Terminal()
        {
            var _result = new PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Shared.Common.Entities.Terminal>
            {
                // The method groups become delegates here, so Terminal's properties and
                // constructor are built when these factories are invoked, not while this shape is
                // created.
                PropertiesFactory = __CreateProperties_Terminal,
                ConstructorFactory = __CreateConstructor_Terminal,
            };
            _result.Provider = this;
            return _result;
        }
    }
}
