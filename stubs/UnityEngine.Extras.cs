// Stand-in for the smaller Unity packages the scripts name: Playables (PlayableDirector),
// 2D Animation (SpriteResolver), TextCore. Each keeps what it is told.
namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour
    {
        public double time;
        public bool playing { get; private set; }
        public void Play() => playing = true;
        public void Stop() => playing = false;
    }
}

namespace UnityEngine.U2D.Animation
{
    public class SpriteResolver : Behaviour
    {
        string category, label;
        public bool SetCategoryAndLabel(string category, string label) { this.category = category; this.label = label; return true; }
        public string GetLabel() => label;
    }
}

namespace UnityEngine.TextCore
{
    public class FaceInfo { }
}
