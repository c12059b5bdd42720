// Stand-in for Besiege's block loader (namespace Blocks): only the members MoreBlocksMod calls.
namespace Blocks
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;

    public abstract class BlockMod
    {
        // The loader's list of loaded blocks.
        public readonly List<Block> LoadedBlocks = new List<Block>();

        public abstract string Name { get; }
        public abstract string DisplayName { get; }
        public abstract string Author { get; }
        public abstract Version Version { get; }

        public abstract void OnLoad();
        public abstract void OnUnload();

        // Reads the block's model and texture from the Blocks folder beside the program, then lists the block.
        protected void LoadBlock(Block block)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Blocks");
            File.ReadAllBytes(Path.Combine(folder, block.objFile));
            File.ReadAllBytes(Path.Combine(folder, block.textureFile));
            LoadedBlocks.Add(block);
        }

        public class Block
        {
            public int id;
            public string objFile, textureFile, name;
            public VisualOffset offset;
            public Icon icon;
            public Type[] scripts;
            public BlockProperties properties;
            public float mass;
            public bool showCollider;
            public List<ColliderComposite> colliders;
            public List<AddingPoint> addingPoints;
            public List<NeededResource> neededResources;

            public Block ID(int id) { this.id = id; return this; }
            public Block ObjFile(string objFile) { this.objFile = objFile; return this; }
            public Block TextureFile(string textureFile) { this.textureFile = textureFile; return this; }
            public Block BlockName(string name) { this.name = name; return this; }
            public Block Offset(VisualOffset offset) { this.offset = offset; return this; }
            public Block IconOffset(Icon icon) { this.icon = icon; return this; }
            public Block Scripts(Type[] scripts) { this.scripts = scripts; return this; }
            public Block Properties(BlockProperties properties) { this.properties = properties; return this; }
            public Block Mass(float mass) { this.mass = mass; return this; }
            public Block ShowCollider(bool showCollider) { this.showCollider = showCollider; return this; }
            public Block CompoundCollider(List<ColliderComposite> colliders) { this.colliders = colliders; return this; }
            public Block AddingPoints(List<AddingPoint> addingPoints) { this.addingPoints = addingPoints; return this; }
            public Block NeededResources(List<NeededResource> neededResources) { this.neededResources = neededResources; return this; }
        }
    }

    public class VisualOffset
    {
        public Vector3 scale, position, rotation;

        public VisualOffset(Vector3 scale, Vector3 position, Vector3 rotation)
        {
            this.scale = scale; this.position = position; this.rotation = rotation;
        }
    }

    public class Icon
    {
        public Vector3 scale, position, rotation;

        public Icon(Vector3 scale, Vector3 position, Vector3 rotation)
        {
            this.scale = scale; this.position = position; this.rotation = rotation;
        }
    }

    public class ColliderComposite
    {
        public Vector3 scale, position, rotation;

        public ColliderComposite(Vector3 scale, Vector3 position, Vector3 rotation)
        {
            this.scale = scale; this.position = position; this.rotation = rotation;
        }
    }

    public class BlockProperties
    {
        public float burnable, canBeDamaged;

        public BlockProperties Burnable(float burnable) { this.burnable = burnable; return this; }
        public BlockProperties CanBeDamaged(float canBeDamaged) { this.canBeDamaged = canBeDamaged; return this; }
    }

    public class AddingPoint
    {
        public Vector3 position, rotation;
        public bool breakable;
        public float stickyRadius;

        public AddingPoint(Vector3 position, Vector3 rotation, bool breakable = false)
        {
            this.position = position; this.rotation = rotation; this.breakable = breakable;
        }

        public AddingPoint SetStickyRadius(float stickyRadius) { this.stickyRadius = stickyRadius; return this; }
    }

    // The point at the block's origin that it is placed by.
    public class BasePoint : AddingPoint
    {
        public bool hasAddingPoint;

        public BasePoint(bool hasAddingPoint, bool breakable) : base(Vector3.zero, Vector3.zero, breakable)
        {
            this.hasAddingPoint = hasAddingPoint;
        }
    }

    public class NeededResource
    {
    }
}
