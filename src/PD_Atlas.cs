/*
 * Describes an atlas's width, height and the items placed in it.
 */
namespace Animation.Serialization {
  public class PD_Atlas {
    public int width;
    public int height;
    public System.Collections.Generic.List<PD_AtlasItem> atlasItems;
  }
}
