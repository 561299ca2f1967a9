/*
 * Places one mesh on a layer with colour bits and six matrix values.
 */
namespace Animation.Serialization {
  public class PD_AnimFramePart {
    public short meshId;
    public short layer;
    public long colorBits;
    public float a, b, c, d, tx, ty;
  }
}
