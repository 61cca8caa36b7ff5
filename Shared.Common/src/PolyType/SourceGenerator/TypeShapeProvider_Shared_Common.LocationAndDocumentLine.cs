/*
 * Describes Shared.Common.Entities types to PolyType: it builds a constructor shape for Location
 * and an object type shape for DocumentLine. The DocumentLine property returns the cached shape
 * from its backing field, or builds one with __Create_DocumentLine and hands it to
 * __Init_Singleton. That shape receives its properties and constructor as factory methods instead
 * of built values.
 */
#pragma warning disable CS0618 // Suppress obsolete warnings and thus avoid cluttering the warning list with build warnings.
#nullable enable
using global::PolyType.Abstractions;
using global::System;
using global::System.Collections.Generic;
using global::System.Reflection;
using global::System.Diagnostics.CodeAnalysis;
using global::Shared.Common.Entities;

namespace PolyType.SourceGenerator;

[global::System.CodeDom.Compiler.GeneratedCode("PolyType.SourceGenerator.PolyTypeGenerator", "1.1.1+e4aae38a39")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
{
    /// <summary>
    /// The shape has no parameters, hence EmptyArgumentState. Reflection looks up the parameterless
    /// instance constructor, public or not, only when MethodBaseFactory is invoked.
    /// </summary>
    private global::PolyType.Abstractions.IConstructorShape __CreateConstructor_Location() => new global::PolyType.SourceGenModel.SourceGenConstructorShape<global::Shared.Common.Entities.Location, global::PolyType.SourceGenModel.EmptyArgumentState>
    {
        // Casting the Location shape to IObjectTypeShape throws InvalidCastException if that shape
        // is not an object shape.
        DeclaringType = (IObjectTypeShape<global::Shared.Common.Entities.Location>)Location,
        DefaultConstructor = static () => new global::Shared.Common.Entities.Location(),
        MethodBaseFactory = static () => typeof(global::Shared.Common.Entities.Location).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null),
        IsPublic = true,
    };

    /// <summary>
    /// Defines a type shape for <see cref="global::Shared.Common.Entities.DocumentLine"/>.
    /// </summary>
    public ITypeShape<global::Shared.Common.Entities.DocumentLine> DocumentLine => __DocumentLine ?? __Init_Singleton(ref __DocumentLine, __Create_DocumentLine());
    /// <summary>
    /// Passing method groups defers building properties and constructor until those factories are
    /// called.
    /// </summary>
    private ITypeShape<global::Shared.Common.Entities.DocumentLine> __Create_DocumentLine()
    {
        global::PolyType.SourceGenModel.SourceGenObjectTypeShape<global::Shared.Common.Entities.DocumentLine> objectShape8 = new()
        {
            PropertiesFactory = __CreateProperties_DocumentLine,
            ConstructorFactory = __CreateConstructor_DocumentLine,
        };
        // Provider is assigned after the initializer, linking the shape back to this provider.
        objectShape8.Provider = this;
        return objectShape8;
    }
}
