/*
 * Tests AnimationSerializer on in-memory byte arrays. Objects must read back unchanged, and
 * loading into an existing object must merge. Default values must be left out, unknown fields
 * skipped, and unknown types rejected. Save and Load create a new serializer for each call, so no
 * state carries from one case to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Animation.Serialization;
using Xunit;

public class AnimationSerializerTests {
  class SubFrame : PD_AnimFrame { }

  static byte[] Save(object obj) {
    var stream = new MemoryStream();
    new AnimationSerializer().Serialize(stream, obj);
    return stream.ToArray();
  }

  /// <summary>
  /// With existing null, a new object is built; otherwise that object is filled in and returned.
  /// </summary>
  static T Load<T>(byte[] data, T existing = null) where T : class {
    return (T)new AnimationSerializer().Deserialize(new MemoryStream(data), existing, typeof(T));
  }

  static PD_AnimFramePart Part(short meshId) {
    return new PD_AnimFramePart { meshId = meshId, layer = -2, colorBits = -3, a = 1.5f, b = 2.5f, c = 3.5f, d = 4.5f, tx = 5.5f, ty = 6.5f };
  }

  [Fact]
  public void AnimationCollectionReadsBackUnchanged() {
    var locatorPos = new PD_AnimLocator.Pos { x = 1, y = 2, rotation = 3, sx = 4, sy = 5 };
    var anim = new PD_Anim {
      name = "walk", fps = 24,
      frames = new List<PD_AnimFrame> {
        new PD_AnimFrame { frame = 1, parts = new List<PD_AnimFramePart> { Part(7), Part(8) } },
        new PD_AnimFrame { frame = 2, parts = new List<PD_AnimFramePart> { Part(9) } } },
      locators = new List<PD_AnimLocator> {
        new PD_AnimLocator { name = "hand", frame = 1, pos = locatorPos },
        new PD_AnimLocator { name = "foot", frame = -1, pos = new PD_AnimLocator.Pos { x = -1 } } } };
    // The run animation has null lists, and strict equivalence requires them to come back null
    // rather than empty.
    var collection = new PD_AnimCollection { animations = new List<PD_Anim> { anim, new PD_Anim { name = "run" } } };

    Assert.Equivalent(collection, Load<PD_AnimCollection>(Save(collection)), strict: true);
    Assert.Equivalent(anim, Load<PD_Anim>(Save(anim)), strict: true);
  }

  [Fact]
  public void AtlasReadsBackUnchanged() {
    var atlas = new PD_Atlas { width = 1024, height = 512, atlasItems = new List<PD_AtlasItem> {
      new PD_AtlasItem { id = 1, x = 2, y = 3, w = 4, h = 5, realW = 6, realH = 7 },
      new PD_AtlasItem { id = -1, x = 300, y = -300, w = 70000, h = 1, realW = 2, realH = 3 } } };

    Assert.Equivalent(atlas, Load<PD_Atlas>(Save(atlas)), strict: true);
  }

  [Fact]
  public void LoadIntoExistingObjectMerges() {
    var existing = new PD_Atlas { height = 512, atlasItems = new List<PD_AtlasItem> { new PD_AtlasItem { id = 1 } } };
    var items = existing.atlasItems;
    var wire = new PD_Atlas { width = 1024, atlasItems = new List<PD_AtlasItem> { new PD_AtlasItem { id = 2 } } };

    // width, the only non-default scalar on the wire, overwrites its field, and height has no
    // field in the bytes to replace 512.
    Assert.Same(existing, Load(Save(wire), existing));
    Assert.Equal(1024, existing.width);
    Assert.Equal(512, existing.height);
    // Lists are appended to the existing instance, not replaced, which gives ids 1 then 2.
    Assert.Same(items, existing.atlasItems);
    Assert.Equal(new short[] { 1, 2 }, existing.atlasItems.ConvertAll(item => item.id));

    var pos = new PD_AnimLocator.Pos { x = 1, y = 2 };
    var locator = new PD_AnimLocator { name = "hand", pos = pos };
    // The nested pos is merged into the existing Pos, so y arrives while x stays 1, and the null
    // name on the wire leaves hand in place.
    Load(Save(new PD_AnimLocator { frame = 3, pos = new PD_AnimLocator.Pos { y = 5 } }), locator);
    Assert.Equal("hand", locator.name);
    Assert.Equal(3, locator.frame);
    Assert.Same(pos, locator.pos);
    Assert.Equal(1, pos.x);
    Assert.Equal(5, pos.y);
  }

  [Fact]
  public void DefaultValuesAreNotWritten() {
    Assert.Empty(Save(new PD_AnimCollection { animations = new List<PD_Anim>() }));
    Assert.Empty(Save(new PD_AnimFramePart()));
    Assert.Equal(5, Save(new PD_Anim { fps = 30 }).Length);
    // 8 tags field 1 as a varint, and 0x80, 8 is 1024 in seven-bit groups, low group first: 0 + 8
    // × 128.
    Assert.Equal(new byte[] { 8, 0x80, 8 }, Save(new PD_Atlas { width = 1024 }));
    var locatorData = Save(new PD_AnimLocator { pos = new PD_AnimLocator.Pos() });
    // An empty Pos is still written, as field 3 with length zero, so it reads back as an object.
    Assert.Equal(new byte[] { 0x1A, 0 }, locatorData);
    Assert.NotNull(Load<PD_AnimLocator>(locatorData).pos);
  }

  [Fact]
  public void UnknownFieldIsSkipped() {
    // field 9 as a varint, field 8 as a string, then width = 1024
    var atlas = Load<PD_Atlas>(new byte[] { 0x48, 5, 0x42, 2, 1, 2, 8, 0x80, 8 });
    // Reading width shows that each unknown tag's wire type was used to skip exactly its bytes.
    Assert.Equal(1024, atlas.width);
  }

  [Fact]
  public void OnlyKnownTypesAreWritten() {
    // A subclass of a known type is refused rather than written as its base.
    Assert.Throws<InvalidOperationException>(() => Save(new PD_Anim { frames = new List<PD_AnimFrame> { new SubFrame() } }));
    Assert.Throws<InvalidOperationException>(() => Save(new object()));
  }
}
