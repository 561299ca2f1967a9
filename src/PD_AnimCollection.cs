/*
 * Wraps the list of animations that are written and read together.
 */
namespace Animation.Serialization {
  public class PD_AnimCollection {
    public System.Collections.Generic.List<PD_Anim> animations;
  }
}
