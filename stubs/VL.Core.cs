// Stand-in for vvvv's libraries VL.Core and VL.AppServices: only the members that src/Nodes/VL_Animation.cs calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

namespace VL.Lib.Collections
{
    public sealed class Spread<T> : ReadOnlyCollection<T>
    {
        internal Spread(T[] items) : base(items)
        {
        }
    }
}

namespace VL.Core
{
    public enum SymbolSmell
    {
        Internal
    }

    public interface IVLObject
    {
    }

    public sealed class AppHost
    {
        [ThreadStatic]
        internal static AppHost Current;

        public AppHost()
        {
            RootContext = new NodeContext(this);
        }

        internal NodeContext RootContext { get; }

        public IDisposable MakeCurrentIfNone()
        {
            var scope = new Scope(Current);
            if (Current == null)
                Current = this;
            return scope;
        }

        sealed class Scope : IDisposable
        {
            readonly AppHost previous;

            public Scope(AppHost previous)
            {
                this.previous = previous;
            }

            public void Dispose()
            {
                Current = previous;
            }
        }
    }

    public sealed class NodeContext
    {
        internal NodeContext(AppHost appHost)
        {
            AppHost = appHost;
        }

        public static NodeContext CurrentRoot
        {
            get { return AppHost.Current.RootContext; }
        }

        public AppHost AppHost { get; }

        public NodeContext WithDefinitionId(string documentId, string persistentId)
        {
            return new NodeContext(AppHost);
        }
    }

    public abstract class PatchedObject<T> : IVLObject where T : PatchedObject<T>
    {
        static uint lastIdentity;
        readonly NodeContext context;
        readonly uint identity;

        public PatchedObject()
        {
        }

        public PatchedObject(NodeContext context, uint identity)
        {
            this.context = context;
            this.identity = identity;
        }

        public PatchedObject(T other) : this(other.context, other.identity)
        {
        }

        protected static uint NewIdentity()
        {
            return Interlocked.Increment(ref lastIdentity);
        }

        public AppHost __GetAppHost__()
        {
            return context.AppHost;
        }

        protected abstract IVLObject __With__(IReadOnlyDictionary<string, object> values);

        protected abstract object __ReadProperty__(string key);
    }
}

namespace VL.Core.CompilerServices
{
    public abstract class AssemblyInitializer<T> where T : AssemblyInitializer<T>, new()
    {
        public static readonly T Default = new T();

        public virtual void CollectDependencies(DependencyCollector collector)
        {
        }

        public virtual void Configure(AppHost appHost)
        {
        }
    }

    public abstract class PatchedAssemblyInitializer<T> : AssemblyInitializer<T> where T : PatchedAssemblyInitializer<T>, new()
    {
    }

    public sealed class DependencyCollector
    {
        public List<object> Initializers { get; } = new List<object>();

        public List<(string Path, string Package)> Paths { get; } = new List<(string Path, string Package)>();

        public void AddDependency<T>(AssemblyInitializer<T> initializer) where T : AssemblyInitializer<T>, new()
        {
            if (Initializers.Contains(initializer))
                return;
            Initializers.Add(initializer);
            initializer.CollectDependencies(this);
        }

        public void AddPath(string path, string package)
        {
            Paths.Add((path, package));
        }
    }

    public sealed class NameAttribute : Attribute
    {
        public NameAttribute(string name)
        {
        }
    }

    public sealed class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string category)
        {
        }
    }

    public sealed class SmellAttribute : Attribute
    {
        public SmellAttribute(SymbolSmell smell)
        {
        }
    }

    public sealed class ShowCategoryAttribute : Attribute
    {
        public ShowCategoryAttribute(bool showCategory)
        {
        }
    }

    public sealed class CreateNewAttribute : Attribute
    {
    }

    public sealed class CreateDefaultAttribute : Attribute
    {
    }
}

namespace VL.Core.Utils
{
    using VL.Lib.Collections;

    public static class CollectionBuilders
    {
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> spread, int capacity)
        {
            return new SpreadBuilder<T>(capacity);
        }

        public sealed class SpreadBuilder<T>
        {
            readonly List<T> items;

            internal SpreadBuilder(int capacity)
            {
                items = new List<T>(capacity);
            }

            public void Add(T item)
            {
                items.Add(item);
            }

            public Spread<T> Commit()
            {
                return new Spread<T>(items.ToArray());
            }
        }
    }
}

namespace VL.AppServices
{
    public static class CompilationHelper
    {
        public static T ReportRecursive<T>(T instance)
        {
            Console.Error.WriteLine($"Recursive creation of {typeof(T)}: the instance being constructed is returned.");
            return instance;
        }
    }
}

namespace VL.AppServices.CompilerServices
{
    public sealed class ElementAttribute : Attribute
    {
        public uint TracingId { get; set; }

        public string DocumentId { get; set; }

        public string PersistentId { get; set; }

        public string Name { get; set; }

        public bool IsAutoGenerated { get; set; }
    }

    public sealed class SerializedDefaultValueAttribute : Attribute
    {
        public SerializedDefaultValueAttribute(string value, bool isDefault)
        {
        }
    }
}
