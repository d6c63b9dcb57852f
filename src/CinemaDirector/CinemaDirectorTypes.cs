/*
 * Shared Cinema Director types: cutscene and shot event delegate shapes, track and item kinds,
 * playback and revert modes, and the actor-track contracts. Enums without explicit values number
 * from 0 in declaration order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    public enum ActiveType
    {
        enable = 0,
        disable = 1,
    }

    public delegate void CutsceneHandler(object sender, CutsceneEventArgs e);

    public delegate void ShotBeginsEventHandler(object sender, ShotEventArgs e);

    public delegate void ShotEndsEventHandler(object sender, ShotEventArgs e);

    public enum CutsceneItemGenre
    {
        ActorItem,
        AudioClipItem,
        CameraShot,
        CurveClipItem,
        GlobalItem,
        MecanimItem,
        MultiActorCurveClipItem,
        TransformItem,
        ComponentItem,
    }

    public interface IActorTrack
    {
        Transform Actor { get; }
    }

    public interface IMultiActorTrack
    {
        List<Transform> Actors { get; }
    }

    /// <summary>
    /// With no access modifier, this interface is internal and visible only inside its own
    /// assembly.
    /// </summary>
    interface IOptimizable
    {
        bool CanOptimize { get; set; }

        void Optimize();
    }

    public enum PlaybackMode
    {
        Disabled,
        Runtime,
        EditMode,
        RuntimeAndEdit,
    }

    public enum PropertyTypeInfo
    {
        Color,
        Double,
        Float,
        Int,
        Long,
        /// <summary>
        /// None sits in the middle of the list, so its value is 5, not 0; inserting a member before
        /// it shifts that value.
        /// </summary>
        None,
        Quaternion,
        Vector2,
        Vector3,
        Vector4,
    }

    public enum RevertMode
    {
        Revert,
        Finalize,
    }

    public enum StartMethod
    {
        OnStart,
        OnTrigger,
        None,
    }

    public enum TimelineTrackGenre
    {
        GlobalTrack,
        ActorTrack,
        MultiActorTrack,
        CharacterTrack,
        ShotTrack,
    }

    public enum goType
    {
        /// <summary>
        /// Values are explicit, 0 to 3, so reordering these members wouldn't change them.
        /// </summary>
        joyStick = 0,
        normal = 1,
        findbyName = 2,
        findByMid = 3,
    }
}
