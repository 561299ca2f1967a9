/*
 * Builds a small walking animation and a two-item atlas, then writes each to its own file with
 * AnimationSerializer. It reads both files back into new objects and prints the file sizes and
 * every value read. The folder is the first command-line argument or the temp directory, and files
 * with the same names are overwritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Animation.Serialization;

var folder = args.Length > 0 ? args[0] : Path.GetTempPath();
var model = new AnimationSerializer();

var collection = new PD_AnimCollection { animations = new List<PD_Anim> { new PD_Anim {
  name = "walk", fps = 24,
  frames = new List<PD_AnimFrame> {
    new PD_AnimFrame { frame = 0, parts = new List<PD_AnimFramePart> { new PD_AnimFramePart { meshId = 1, layer = 0, a = 1, d = 1, tx = 10 } } },
    new PD_AnimFrame { frame = 1, parts = new List<PD_AnimFramePart> { new PD_AnimFramePart { meshId = 2, layer = 1, a = 1, d = 1, tx = 12 } } } },
  locators = new List<PD_AnimLocator> { new PD_AnimLocator { name = "hand", frame = 1, pos = new PD_AnimLocator.Pos { x = 5, y = -3, rotation = 90, sx = 1, sy = 1 } } } } } };
var atlas = new PD_Atlas { width = 256, height = 128, atlasItems = new List<PD_AtlasItem> {
  new PD_AtlasItem { id = 1, x = 0, y = 0, w = 64, h = 64, realW = 60, realH = 62 },
  new PD_AtlasItem { id = 2, x = 64, y = 0, w = 32, h = 48, realW = 32, realH = 48 } } };

var animPath = Path.Combine(folder, "walk.anim");
var atlasPath = Path.Combine(folder, "atlas.bin");
// The using block closes the stream, so the file is complete on disk before it is opened for
// reading below.
using (var file = File.Create(animPath)) model.Serialize(file, collection);
using (var file = File.Create(atlasPath)) model.Serialize(file, atlas);

// A null existing object makes Deserialize build a new instance of the given type, which comes
// back as object and needs the cast.
using (var file = File.OpenRead(animPath)) collection = (PD_AnimCollection)model.Deserialize(file, null, typeof(PD_AnimCollection));
using (var file = File.OpenRead(atlasPath)) atlas = (PD_Atlas)model.Deserialize(file, null, typeof(PD_Atlas));

// Fields left at their defaults are not written, so this size counts only the values set above.
Console.WriteLine($"{animPath}: {new FileInfo(animPath).Length} bytes");
foreach (var anim in collection.animations) {
  Console.WriteLine($"animation {anim.name} at {anim.fps} fps");
  foreach (var frame in anim.frames)
    foreach (var part in frame.parts)
      Console.WriteLine($"  frame {frame.frame}: mesh {part.meshId} layer {part.layer} matrix ({part.a}, {part.b}, {part.c}, {part.d}, {part.tx}, {part.ty}) color {part.colorBits}");
  foreach (var locator in anim.locators)
    Console.WriteLine($"  locator {locator.name} at frame {locator.frame}: x {locator.pos.x} y {locator.pos.y} rotation {locator.pos.rotation} scale {locator.pos.sx} {locator.pos.sy}");
}
Console.WriteLine($"{atlasPath}: {new FileInfo(atlasPath).Length} bytes");
Console.WriteLine($"atlas {atlas.width}x{atlas.height}");
foreach (var item in atlas.atlasItems)
  Console.WriteLine($"  item {item.id} at {item.x},{item.y} size {item.w}x{item.h} real {item.realW}x{item.realH}");
