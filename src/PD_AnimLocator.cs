/*
 * Names a point on one frame, with position, rotation and scale in Pos.
 */
namespace Animation.Serialization {
  public class PD_AnimLocator {
    public string name;
    public int frame;
    public Pos pos;
    public class Pos {
      public float x, y, rotation, sx, sy;
    }
  }
}
