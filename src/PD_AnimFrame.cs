/*
 * Holds one frame's number and the mesh parts drawn in it.
 */
namespace Animation.Serialization {
  public class PD_AnimFrame {
    public int frame;
    public System.Collections.Generic.List<PD_AnimFramePart> parts;
  }
}
