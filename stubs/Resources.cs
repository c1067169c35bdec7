// Stand-in for the native map engine's resource and symbol objects (Resources, ResourceIterator,
// ShapeResource, PointSymbol, FillSymbol, LineSymbol); the engine and its renderer are not rebuilt
// here, so these keep what is set for the renderer to draw.

namespace XrMapLib
{
    /// <summary>
    /// Named image and shape resources, in the order they were added.
    /// </summary>
    public class Resources : IResources
    {
        private readonly System.Collections.Generic.List<ResourceIterator> entries = new System.Collections.Generic.List<ResourceIterator>();

        /// <summary>
        /// False when the name is already taken.
        /// </summary>
        public bool AddImageResource(string ResourceName, string ConnectionString)
        {
            return this.Add(new ResourceIterator { Name = ResourceName, ConnectionString = ConnectionString });
        }

        /// <summary>
        /// Returns an iterator before the first resource, for NextIteratorForImage to move.
        /// </summary>
        public ResourceIterator ResetIterator()
        {
            return new ResourceIterator();
        }

        /// <summary>
        /// Moves pIter to the next image resource after the one it stands on; false when there is
        /// none.
        /// </summary>
        public bool NextIteratorForImage(ResourceIterator pIter)
        {
            for (int i = pIter.Index + 1; i < this.entries.Count; i++)
            {
                if (this.entries[i].ShapeResource == null)
                {
                    pIter.StandOn(this.entries[i], i);
                    return true;
                }
            }
            pIter.StandOn(new ResourceIterator(), this.entries.Count);
            return false;
        }

        public void RemoveResource(string ResourceName)
        {
            this.entries.RemoveAll(e => e.Name == ResourceName);
        }

        /// <summary>
        /// An iterator standing on the named resource, or null when there is none.
        /// </summary>
        public ResourceIterator GetResource(string ResourceName)
        {
            int i = this.entries.FindIndex(e => e.Name == ResourceName);
            if (i < 0)
            {
                return null;
            }
            ResourceIterator iter = new ResourceIterator();
            iter.StandOn(this.entries[i], i);
            return iter;
        }

        /// <summary>
        /// False when the name is already taken.
        /// </summary>
        public bool AddShapeResource(string ResourceName, ShapeResource pShapeResource)
        {
            return this.Add(new ResourceIterator { Name = ResourceName, ShapeResource = pShapeResource });
        }

        private bool Add(ResourceIterator entry)
        {
            if (this.entries.Exists(e => e.Name == entry.Name))
            {
                return false;
            }
            this.entries.Add(entry);
            return true;
        }
    }

    /// <summary>
    /// Stands on one resource of a Resources object: its name, and its connection string when it
    /// is an image or its ShapeResource when it is a shape.
    /// </summary>
    public class ResourceIterator
    {
        internal int Index = -1;

        public string Name { get; internal set; }

        public string ConnectionString { get; internal set; }

        public ShapeResource ShapeResource { get; internal set; }

        internal void StandOn(ResourceIterator entry, int index)
        {
            this.Name = entry.Name;
            this.ConnectionString = entry.ConnectionString;
            this.ShapeResource = entry.ShapeResource;
            this.Index = index;
        }
    }

    /// <summary>
    /// A shape drawn from graphic elements, kept in the order they were added.
    /// </summary>
    public class ShapeResource : IShapeResource
    {
        public System.Collections.Generic.List<GraphicElement> Elements { get; } = new System.Collections.Generic.List<GraphicElement>();

        public void AddElement(GraphicElement pElement)
        {
            this.Elements.Add(pElement);
        }
    }

    /// <summary>
    /// Draws a point with an image or a shape resource, named in ResourceName.
    /// </summary>
    public class PointSymbol : IPointSymbol
    {
        public string ResourceName { get; private set; }

        /// <summary>
        /// False when ResourcesMan holds no image of that name.
        /// </summary>
        public bool SetImage(string ResourceName, Resources ResourcesMan)
        {
            return this.Use(ResourcesMan.GetResource(ResourceName), false);
        }

        /// <summary>
        /// False when ResourceMan holds no shape of that name.
        /// </summary>
        public bool SetShape(string ResourceName, Resources ResourceMan)
        {
            return this.Use(ResourceMan.GetResource(ResourceName), true);
        }

        private bool Use(ResourceIterator resource, bool shape)
        {
            if (resource == null || (resource.ShapeResource != null) != shape)
            {
                return false;
            }
            this.ResourceName = resource.Name;
            return true;
        }
    }

    /// <summary>
    /// A fill symbol handed to a theme; nothing of it is read here.
    /// </summary>
    public class FillSymbol
    {
    }

    /// <summary>
    /// A line symbol handed to a theme; nothing of it is read here.
    /// </summary>
    public class LineSymbol
    {
    }
}
