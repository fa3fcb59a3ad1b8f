/*
 * Builds a Revit extensible-storage schema with public read and write access, named by the
 * constructor argument, holding one map field called "name" keyed by Guid.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace TorreNor.Revit.FramingDimensioning.Common.Factories;

public class SchemaFactory : IFactory<Schema, Guid>
{
    private string _name;
    public SchemaFactory(string name)
    {
        _name = name;
    }

    /// <summary>
    /// Defaults the map's value type to string.
    /// </summary>
    public Schema Create(Guid id)
            => Create<string>(id);

    public Schema Create<T>(Guid id)
    {
        var b = new SchemaBuilder(id);

        b.SetReadAccessLevel(AccessLevel.Public);
        b.SetWriteAccessLevel(AccessLevel.Public);
        b.SetSchemaName(_name);

        b.AddMapField("name", typeof(Guid), typeof(T));

        return b.Finish();
    }
}
