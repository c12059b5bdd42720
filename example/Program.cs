// Does the game's part: creates the mod, lists it, loads its blocks and unloads it.
using System;

var mod = new MoreBlocksMod.MoreBlocksMod();
Console.WriteLine($"{mod.DisplayName} {mod.Version} by {mod.Author}");
mod.OnLoad();
foreach (var block in mod.LoadedBlocks)
{
    // Throws if any block left its colliders or adding points unset.
    Console.WriteLine($"{block.id} {block.name}: {block.objFile}, {block.textureFile}, mass {block.mass}, "
        + $"{block.colliders.Count} colliders, {block.addingPoints.Count} adding points");
}
mod.OnUnload();
