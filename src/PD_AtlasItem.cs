/*
 * Gives one atlas item's id, rectangle, and separate realW and realH sizes.
 */
namespace Animation.Serialization {
  public class PD_AtlasItem {
    public short id;
    public int x, y, w, h, realW, realH;
  }
}
