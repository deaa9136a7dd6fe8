// Stand-in for 2D Toolkit's sprite animator, which can't be had here: it only remembers the clip
// that it was last told to play. Not 2D Toolkit.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
    private string clip;

    public void Play(string name) => clip = name;

    public bool IsPlaying(string name) => clip == name;
}
