/*
 * Animator states with their transition steps, skill movement rules toward entities, and status
 * kinds; implicit values count up from 0.
 */
namespace Nordarix
{
    public enum eAnimatorState
    {
        Idle = 0,
        RunForward,
        TranslateFromIdleToRunForward,
        TranslateFromRunforwardToIdle,
        Attack,
        TranslateFromAttackToRunForward,
        TranslateFromAttackToIdle,
        TranslateFromRunForwardToAttack,
        TranslateFromIdleToAttack,
        UnderAttack,
        TranslateFromUnderAttackToIdle,
        TranslateFromIdleToUnderAttack,
        TranslateFromAttackToAttack,
        Born,
        TranslateFromIdleToBirth,
        TranslateFromBirthToIdle,
        Death,
        TranslateFromIdleToDeath,
        KnockDown,
        Idle1,
        Stun,
        /// <summary>
        /// Push ends the list at 21; inserting a state earlier shifts every later value.
        /// </summary>
        Push,
    }

    public enum eSkillMoveType
    {
        BlockByEntity = 0,
        DragAlongWithEntity,
        IgnoreEntity,
    }

    public enum eStatusType
    {
        /// <summary>
        /// Starts at 1, so a default eStatusType of 0 matches no member.
        /// </summary>
        status1 = 1,
        status2 = 2,
        status3 = 3,
    }
}
