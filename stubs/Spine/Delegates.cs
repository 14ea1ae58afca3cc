// Stand-in for the Spine runtime (Spine, Spine.Unity): the callback delegates scripts bind and the types in their signatures.
namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }

    /// <summary>
    /// Empty in this stub, unlike Spine's TrackEntry, which holds the track's animation and
    /// playback state.
    /// </summary>
    public class TrackEntry
    {
    }

    public class Event
    {
    }
}

namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public interface ISkeletonAnimation
    {
    }

    public class MeshGeneratorBuffers
    {
    }

    public class SkeletonRendererInstruction
    {
    }

    public class SkeletonRenderer : UnityEngine.MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
    }
}
