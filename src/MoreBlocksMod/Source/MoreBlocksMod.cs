/*
 * Describes five extra building pieces and hands them to the host when it loads. The constructor
 * builds each piece with the Block builder chain and stores it in a protected field. OnLoad later
 * passes those same five objects to LoadBlock, so the fields must be set before it runs, which the
 * constructor guarantees. The identity properties return fixed values, and OnUnload only writes a
 * log line.
 */
namespace MoreBlocksMod
{
    using Blocks;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// Subclasses BlockMod and overrides its identity properties plus the OnLoad and OnUnload
    /// hooks; all block data is built once per instance rather than rebuilt on each load.
    /// </summary>
    public class MoreBlocksMod : BlockMod
    {
        // Variables
        protected BlockMod.Block HalfBlock;
        /// <summary>
        /// Holds the 1x1 slant, ID 351. It has six collider parts, one of which carries a 45 in its
        /// third vector, and three adding points including the base. Its mass of 0.15 equals the
        /// half block's.
        /// </summary>
        protected BlockMod.Block Slant1x1;
        /// <summary>
        /// Holds the 1x2 slant, ID 352. Its mass of 0.3 is twice the 1x1 slant's. It has the most
        /// adding points of the five pieces, seven counting the base, and three of them share the
        /// position (0, 0, 0.5) with different angle vectors.
        /// </summary>
        protected BlockMod.Block Slant1x2;
        /// <summary>
        /// Holds the 1x1 corner, ID 353. It is the lightest piece at 0.1 mass, has eight collider
        /// parts, and its adding-point list contains only the BasePoint.
        /// </summary>
        protected BlockMod.Block Corner1x1;
        /// <summary>
        /// Holds the 1x2 corner, ID 354. Its mass of 0.2 is double the 1x1 corner's; it has eleven
        /// collider parts, the most of any piece, and three adding points.
        /// </summary>
        protected BlockMod.Block Corner1x2;

        // Name Info
        public override string Name
        {
            // Returns the fixed identifier without spaces; DisplayName returns the spaced text for
            // the same mod, so changing one leaves the other as it is.
            get {
                return "MoreBlocksMod";
            }
        }

        public override string DisplayName
        {
            get {
                return "More Blocks Mod";
            }
        }

        public override string Author
        {
            get {
                return "Block Builder";
            }
        }

        public override System.Version Version
        {
            get {
                // A new Version object is built on every read. Parsing "0.4" yields Major 0 and
                // Minor 4, with Build and Revision left at -1 because only two components are
                // given.
                return new System.Version("0.4");
            }
        }

        // Load/Unload when loaded into scene
        public override void OnLoad()
        {
            // Passes the pieces in ID order, 350 through 354. Each argument is the object the
            // constructor stored, so edits to a piece's settings belong in the constructor rather
            // than here.
            LoadBlock(HalfBlock);
            LoadBlock(Slant1x1);
            LoadBlock(Slant1x2);
            LoadBlock(Corner1x1);
            LoadBlock(Corner1x2);
        }

        /// <summary>
        /// Only writes a fixed line to the Unity log; nothing that OnLoad passed to LoadBlock is
        /// released in this override.
        /// </summary>
        public override void OnUnload()
        {
            Debug.Log("fsociety");
        }

        /// <summary>
        /// Builds every piece with the same chained builder, where each setting call feeds the next
        /// and the chain's result is stored as a block. All five share one texture file, an empty
        /// script list, an empty needed-resources list, Burnable(3f) and CanBeDamaged(3f). They
        /// also share visual and icon offsets of (one, zero, zero) and ShowCollider(false). They
        /// differ in ID, model file, name, mass, collider parts and adding points. The half block,
        /// ID 350, has one collider part and two adding points, and only its points call
        /// SetStickyRadius(0.3f). A new piece needs a field, a chain here, and a LoadBlock call in
        /// OnLoad.
        /// </summary>
        public MoreBlocksMod()
        {
            // Half Block
            HalfBlock = new BlockMod.Block()
               .ID(350)
               .ObjFile("HalfBlock.obj")
               .TextureFile("MoreBlocksTexture1.png")
               .BlockName("Half Block")
               .Offset(new VisualOffset(Vector3.one, Vector3.zero, Vector3.zero))
               .IconOffset(new Icon(Vector3.one, Vector3.zero, Vector3.zero))
               .Scripts(new Type[] { })
               .Properties(new BlockProperties().Burnable(3f).CanBeDamaged(3f))
               .Mass(0.15f)
               .ShowCollider(false)
               .CompoundCollider(new List<ColliderComposite>()
               {
                new ColliderComposite(new Vector3(0.8f, 0.8f, 0.4f), new Vector3(0f, 0f, 0.25f), new Vector3(0f, 0f, 0f)),
               })
               .AddingPoints(new List<AddingPoint>
            {
                new BasePoint(true, true).SetStickyRadius(0.3f),
                new AddingPoint(new Vector3(0f, 0f, 0f), new Vector3(-90f, 0f, 0f), true).SetStickyRadius(0.3f)
            }).NeededResources(new List<NeededResource>() { });

            // Slant 1x1
            Slant1x1 = new BlockMod.Block()
             .ID(351)
             .ObjFile("Slant1x1.obj")
             .TextureFile("MoreBlocksTexture1.png")
             .BlockName("Slant 1x1")
             .Offset(new VisualOffset(Vector3.one, Vector3.zero, Vector3.zero))
             .IconOffset(new Icon(Vector3.one, Vector3.zero, Vector3.zero))
             .Scripts(new Type[] { })
             .Properties(new BlockProperties().Burnable(3f).CanBeDamaged(3f))
             .Mass(0.15f)
             .ShowCollider(false)
             .CompoundCollider(new List<ColliderComposite>()
             {
                new ColliderComposite(new Vector3(0.8f, 0.1f, 0.8f), new Vector3(0f, -0.4f, 0.5f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.8f, 0.1f), new Vector3(0f, -0.05f, 0.05f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.1f, 1.0f), new Vector3(0f, -0.05f, 0.45f), new Vector3(45f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.3f, 0.3f), new Vector3(0f, -0.2f, 0.25f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.2f, 0.2f), new Vector3(0f, -0.25f, 0.5f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.2f, 0.2f), new Vector3(0f, 0.05f, 0.2f), new Vector3(0f, 0f, 0f)),
             })
             .AddingPoints(new List<AddingPoint>
            {
                new BasePoint(true, true),
                new AddingPoint(new Vector3(0f, 0f, 0.5f), new Vector3(0f, 0f, 0f), true),
                new AddingPoint(new Vector3(0f, -0.35355f, 0.14644f), new Vector3(-135f, 0f, 0f))
            }).NeededResources(new List<NeededResource>() { });

            // Slant 1x2
            Slant1x2 = new BlockMod.Block()
             .ID(352)
             .ObjFile("Slant1x2.obj")
             .TextureFile("MoreBlocksTexture1.png")
             .BlockName("Slant 1x2")
             .Offset(new VisualOffset(Vector3.one, Vector3.zero, Vector3.zero))
             .IconOffset(new Icon(Vector3.one, Vector3.zero, Vector3.zero))
             .Scripts(new Type[] { })
             .Properties(new BlockProperties().Burnable(3f).CanBeDamaged(3f))
             .Mass(0.3f)
             .ShowCollider(false)
             .CompoundCollider(new List<ColliderComposite>()
             {
                new ColliderComposite(new Vector3(0.8f, 0.1f, 1.6f), new Vector3(0f, -0.4f, 0.9f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.8f, 0.1f), new Vector3(0f, -0.05f, 0.05f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.1f, 1.8f), new Vector3(0f, -0.05f, 0.9f), new Vector3(22.5f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.3f, 0.6f), new Vector3(0f, -0.2f, 0.4f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.2f, 0.4f), new Vector3(0f, -0.25f, 0.9f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.8f, 0.2f, 0.4f), new Vector3(0f, 0.05f, 0.3f), new Vector3(0f, 0f, 0f)),
             })
             .AddingPoints(new List<AddingPoint>
            {
                new BasePoint(true, true),
                new AddingPoint(new Vector3(0f, 0f, 0.5f), new Vector3(0f, 0f, 0f), true),
                new AddingPoint(new Vector3(0f, 0f, 1.5f), new Vector3(0f, 0f, 0f), true),
                new AddingPoint(new Vector3(0f, 0f, 0.5f), new Vector3(0f, 0f, -90f)),
                new AddingPoint(new Vector3(0f, 0f, 0.5f), new Vector3(0f, 0f, 90f)),
                new AddingPoint(new Vector3(0f, -0.2706f, 0.34672f), new Vector3(202.5f, 0f, 0f)),
                new AddingPoint(new Vector3(0f, -0.65328f, 1.2706f), new Vector3(202.5f, 0f, 0f))
            }).NeededResources(new List<NeededResource>() { });

            // Corner 1x1
            Corner1x1 = new BlockMod.Block()
             .ID(353)
             .ObjFile("Corner1x1.obj")
             .TextureFile("MoreBlocksTexture1.png")
             .BlockName("Corner 1x1")
             .Offset(new VisualOffset(Vector3.one, Vector3.zero, Vector3.zero))
             .IconOffset(new Icon(Vector3.one, Vector3.zero, Vector3.zero))
             .Scripts(new Type[] { })
             .Properties(new BlockProperties().Burnable(3f).CanBeDamaged(3f))
             .Mass(0.1f)
             .ShowCollider(false)
             .CompoundCollider(new List<ColliderComposite>()
             {
                new ColliderComposite(new Vector3(0.7f, 0.7f, 0.1f), new Vector3(-0.05f, -0.05f, 0.05f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.4f, 0.1f, 0.5f), new Vector3(-0.2f, 0.1f, 0.25f), new Vector3(45f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.25f, 0.1f, 0.25f), new Vector3(-0.3f, -0.15f, 0.5f), new Vector3(45f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.4f, 0.5f), new Vector3(0.1f, -0.2f, 0.25f), new Vector3(0f, -45f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.25f, 0.25f), new Vector3(-0.15f, -0.3f, 0.5f), new Vector3(0f, -45f, 0f)),
                new ColliderComposite(new Vector3(0.5f, 0.5f, 0.2f), new Vector3(-0.15f, -0.15f, 0.2f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.25f, 0.25f, 0.2f), new Vector3(-0.25f, -0.25f, 0.4f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.1f, 0.2f), new Vector3(-0.35f, -0.35f, 0.6f), new Vector3(0f, 0f, 0f)),
             })
             .AddingPoints(new List<AddingPoint>
            {
                new BasePoint(true, true)
            }).NeededResources(new List<NeededResource>() { });

            // Corner 1x2
            Corner1x2 = new BlockMod.Block()
             .ID(354)
             .ObjFile("Corner1x2.obj")
             .TextureFile("MoreBlocksTexture1.png")
             .BlockName("Corner 1x2")
             .Offset(new VisualOffset(Vector3.one, Vector3.zero, Vector3.zero))
             .IconOffset(new Icon(Vector3.one, Vector3.zero, Vector3.zero))
             .Scripts(new Type[] { })
             .Properties(new BlockProperties().Burnable(3f).CanBeDamaged(3f))
             .Mass(0.2f)
             .ShowCollider(false)
             .CompoundCollider(new List<ColliderComposite>()
             {
                new ColliderComposite(new Vector3(0.8f, 0.8f, 0.1f), new Vector3(0f, 0f, 0.05f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.6f, 0.1f, 0.5f), new Vector3(-0.1f, 0.25f, 0.25f), new Vector3(25f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.4f, 0.1f, 0.5f), new Vector3(-0.2f, 0.05f, 0.7f), new Vector3(25f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.2f, 0.1f, 0.5f), new Vector3(-0.3f, -0.15f, 1.15f), new Vector3(25f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.6f, 0.5f), new Vector3(0.25f, -0.1f, 0.25f), new Vector3(0f, -25f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.4f, 0.5f), new Vector3(0.05f, -0.2f, 0.7f), new Vector3(0f, -25f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.2f, 0.5f), new Vector3(-0.15f, -0.3f, 1.15f), new Vector3(0f, -25f, 0f)),
                new ColliderComposite(new Vector3(0.6f, 0.6f, 0.5f), new Vector3(-0.1f, -0.1f, 0.25f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.4f, 0.4f, 0.5f), new Vector3(-0.2f, -0.2f, 0.75f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.2f, 0.2f, 0.5f), new Vector3(-0.3f, -0.3f, 1.25f), new Vector3(0f, 0f, 0f)),
                new ColliderComposite(new Vector3(0.1f, 0.1f, 0.25f), new Vector3(-0.35f, -0.35f, 1.625f), new Vector3(0f, 0f, 0f)),
             })
             .AddingPoints(new List<AddingPoint>
            {
                new BasePoint(true, true),
                new AddingPoint(new Vector3(0f, 0f, 0.5f), new Vector3(0f, 0f, 0f)),
                new AddingPoint(new Vector3(0f, 0f, 0.5f), new Vector3(0f, 0f, -90f))
            }).NeededResources(new List<NeededResource>() { });
        }
    }
}
