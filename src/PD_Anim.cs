/*
 * Holds one named animation: its playback rate, frames and locators.
 */
namespace Animation.Serialization {
  public class PD_Anim {
    public string name;
    public float fps;
    public System.Collections.Generic.List<PD_AnimFrame> frames;
    public System.Collections.Generic.List<PD_AnimLocator> locators;
  }
}
