/*
 * Tests the mod through its public surface: loading must hand the loader five blocks with set ids,
 * names, files and part counts, and unloading must log only one word.
 */
namespace MoreBlocksMod.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class MoreBlocksModTests
    {
        [Fact]
        public void OnLoadHandsTheLoaderItsFiveBlocks()
        {
            var mod = new MoreBlocksMod();
            mod.OnLoad();
            // Each row is id, name, model, texture, collider count and adding point count, in load
            // order.
            Assert.Equal(new[]
            {
                "350 Half Block HalfBlock.obj MoreBlocksTexture1.png 1 2",
                "351 Slant 1x1 Slant1x1.obj MoreBlocksTexture1.png 6 3",
                "352 Slant 1x2 Slant1x2.obj MoreBlocksTexture1.png 6 7",
                "353 Corner 1x1 Corner1x1.obj MoreBlocksTexture1.png 8 1",
                "354 Corner 1x2 Corner1x2.obj MoreBlocksTexture1.png 11 3",
            }, mod.LoadedBlocks.Select(b => $"{b.id} {b.name} {b.objFile} {b.textureFile} {b.colliders.Count} {b.addingPoints.Count}"));
        }

        [Fact]
        public void OnUnloadLogsFsociety()
        {
            var log = new StringWriter();
            Console.SetOut(log);
            new MoreBlocksMod().OnUnload();
            // Trim removes the line break that Console.WriteLine adds.
            Assert.Equal("fsociety", log.ToString().Trim());
        }
    }
}
