using UnityEngine;
using System.Collections.Generic;
using NetSocket.Request;

//角色的原地
public class Locomotor : MonoBehaviour
{
    /// <summary>
    /// Owning entity. Every movement method reads it without a null check except MoveTo and
    /// _handleMove, so SetEntityScript must run first.
    /// </summary>
    private BaseController inst;
    public List<MapNode> _curMovePath; //cur move path
    private System.Action doAction;

    private float move_to_x;
    private float move_to_y;
    public bool isRocker;
    private moveTarget _target;
    private Vector3 _endPos;

    public Locomotor()
    {
        _curMovePath = new List<MapNode>();
        _movePoints = new List<MapNode>();
        _moveMsgInterval = 300;
        smoothSpeed = 15.0f;
    }
    public List<MapNode> curMovePath
    {
        get { return _curMovePath; }
    }

    public void Awake()
    {
    }

    public void SetEntityScript(BaseController es)
    {
        inst = es;
    }
    public void OnDestroy()
    {
        inst = null;
    }
    public void SetNpcTarget(int npcId)
    {
        if (_target == null)
        {
            _target = new moveTarget();
        }
        _target.npcId = npcId;
        _target.finalMapId = LoadConfigManager.svrMapConfig.get_npc_map_id((uint)npcId);
        if (_target.finalMapId == MapManager.Instance.currentId)//地图相同，就不处理
        {
            return;
        }
    }

    public bool onMsgCorrectPos(int x, int y, uint maxStep = (uint)0)
    {
        Point from, to;
        from = new Point(inst.GetReadyBc().CacheTrans.position.x, inst.GetReadyBc().CacheTrans.position.z);
        to = new Point(x, y);

        // Exact float equality, so only an identical position counts as already there.
        if (from.x == to.x && from.y == to.y)
        {
            _onReachPos();
            return true;
        }
        else
        {
            _curMovePath = MapManager.Instance.findPath(from, to, _curMovePath);
            if (_curMovePath == null || _curMovePath.Count <= 1)
            {
                if (inst.ObState == ObjectState.Run)
                    Stop();
                return false;
            }
            if (_curMovePath.Count > 0)
            {
                // maxStep of zero means no limit. A path longer than maxStep is rejected without
                // moving.
                if (maxStep > 0 && maxStep < _curMovePath.Count)
                {
                    return false;
                }
                to.x = _curMovePath[0].x;
                to.y = _curMovePath[0].y;
            }
            moveOnPath(_curMovePath);
            return true;
        }
    }

    //行走
    public void MoveTo(Vector3 targetPos, bool isAutoFind = false, System.Action act = null, bool isRocker = false)
    {
        if (inst == null || inst.MainObject == null)
        {
            return;
        }
        if (MapManager.Instance._mapInfo == null)
        {
            // With no map loaded, the entity is placed by raycasting from height 20 instead of
            // walking.
            inst.CacheTrans.position = TerrainWorldManager.RaycastPos(new Vector3(targetPos.x, 20, targetPos.z));
            return;
        }

        this.isRocker = isRocker;
        if (isRocker == true)
        {
            if (inst.AnimState != null)
            {
                inst.AnimState.SetAction(0);
                inst.AnimState.PlayMoveAnim();
            }
            inst.LookAtTargePos(new Vector2(targetPos.x, targetPos.z));
            _endPos = targetPos;
            inst.ObState = ObjectState.Run;
            _curMovePath = null;
            return;
        }

        // Targets outside the map bounds cancel the current path.
        if (targetPos.x > MapManager.Instance._mapInfo.param.width
            || targetPos.x < 0 || targetPos.z < 0
            || targetPos.z > MapManager.Instance._mapInfo.param.height)
        {
            clearMovePath();
            return;
        }

        Point from;
        from = new Point(inst.GetReadyBc().CacheTrans.position.x, inst.GetReadyBc().CacheTrans.position.z);//as MainObject
        _curMovePath = MapManager.Instance.findPath(from, new Point(targetPos.x, targetPos.z), _curMovePath);
        // An empty path is treated as arrival. act is not stored in that case.
        if (_curMovePath == null || _curMovePath.Count == 0)
        {
            _onReachPos();
            return;
        }
        _pickMoveNode();
        if (act != null)
        {
            doAction = act;
        }
    }

    public void onMsgMoveTo(s2c_move data)
    {
        if (MapManager.Instance._mapInfo == null)
        {
            BaseController bc = inst.GetReadyBc();
            // Server coordinates are in hundredths of a map unit, so 12345 becomes 123.45. With no
            // map loaded the entity is placed on the terrain by a raycast from height 20.
            bc.CacheTrans.position = TerrainWorldManager.RaycastPos(new Vector3((float)data.to_x / 100, 20, (float)data.to_y / 100));
            return;
        }

        BaseController mobj = inst.GetReadyBc();
        if (mobj.IsValid() == false)
        {
            return;
        }

        Point from, to;

        from = new Point(mobj.CacheTrans.position.x, mobj.CacheTrans.position.z);//as MainObject
        to = new Point((float)data.to_x / 100, (float)data.to_y / 100);
        _curMovePath = MapManager.Instance.findPath(from, to, _curMovePath);

        if (_curMovePath == null || _curMovePath.Count == 0)
        {
            return;
        }
        //补差x， y ，s
        long cur_tm = NetSocket.Connection.cur_server_ms_tm;
        // Server timestamps are in milliseconds, so this is the elapsed time in seconds since the
        // server started the move.
        double latency_s = (cur_tm - data.start_tm) / 1000.0f;
        Point frm_pos = new Point((float)data.frm_x / 100, (float)data.frm_y / 100);

        // If the local start differs from the server's start, the extra distance to cover is
        // converted to time at base speed. Example: 2 units more at speed 4 adds 0.5 s. The total
        // is clamped at zero.
        if (frm_pos.x != from.x || frm_pos.y != from.y)//有加速什么的
        {
            double forig_len = System.Math.Sqrt((to.x - frm_pos.x) * (to.x - frm_pos.x) + (to.y - frm_pos.y) * (to.y - frm_pos.y));
            double fextent_len = System.Math.Sqrt((to.x - from.x) * (to.x - from.x) + (to.y - from.y) * (to.y - from.y));
            latency_s += (fextent_len - forig_len) / inst.components.attr.mBaseAttrib.speed;
            if (latency_s < 0)
            {
                latency_s = 0;
            }
        }
        // The int cast truncates, so catch-up only happens in whole seconds. 1.9 s becomes 1 s,
        // and anything under 1 s gives no catch-up.
        moveOnPath(_curMovePath, (int)latency_s);
    }

    public bool _isCurrMoveEndPos(Point pos)
    {
        Point currTarPos = null;
        if (_movePoints.Count > 0)
        {
            MapNode mn = _movePoints[0];
            currTarPos = new Point(mn.x, mn.y);
        }
        else if (curMovePath != null && curMovePath.Count > 0)
        {
            MapNode mn = curMovePath[curMovePath.Count - 1];
            currTarPos = new Point(mn.x, mn.y);
        }
        if (currTarPos != null)
        {
            return (currTarPos.x == pos.x && currTarPos.y == pos.y);
        }
        return false;
    }

    //----------------------------
    public void moveToPoint(List<MapNode> full_path, System.Action act = null)
    {
        if (act != null)
        {
            doAction = act;
        }
        _clearMovePoints();

        if (full_path == null)
        {
            return;
        }

        _full_path = full_path;
        _pathLen = full_path.Count;

        // Requests arriving within _moveMsgInterval ms of the last sent move are dropped. Only the
        // callback is stored and the waypoints cleared.
        if (APP.Instance.timer.getTimer() - _lastSendMoveMsg >= _moveMsgInterval)
        {
            //全路径优化
            if (full_path.Count > 20)//移动至较远的点，服务器优化。。。，修改全路径移动
            {
                full_path.Pop();
                for (int i = 0; i < full_path.Count - 5; i += 15)//距离终点5个格子或以下，不再为优化移动
                {
                    _movePoints.Push(full_path[i]);
                }
                _pathLen -= 6;//终点＋均匀分布的点
                moveToNextPoint();
            }
            else
            {
                if (full_path.Count >= 1)
                {
                    _sendMoveMsg(full_path[0]);
                }
                moveOnPath(full_path, 0, -1, false);
            }

        }
    }

    public void MoveToCharacter(BaseController tar, System.Action on_reach, bool tonear) //飞行„
    {
        MoveTo(tar.GetReadyBc().CacheTrans.position, true, on_reach);
    }

    protected bool moveToNextPoint()
    {
        if (_movePoints.Count <= 0)
            return false;
        MapNode pos = _movePoints.Pop();
        Point from;
        List<MapNode> path;
        from = new Point(PlayController.Instance.GetReadyBc().CacheTrans.position.x, PlayController.Instance.GetReadyBc().CacheTrans.position.z);
        path = MapManager.Instance.findPath(from, new Point(pos.x, pos.y));
        if (path == null || path.Count <= 0)
        {
            _clearMovePoints();
            return false;
        }
        _pathLen -= 15;
        _sendMoveMsg(pos);
        moveOnPath(path);

        return true;
    }

    protected void _sendMoveMsg(MapNode pos)
    {
        if (inst.ObType == ObjectType.MajorCharacter)
        {
            // The send time is stamped even when the level is waiting to start and no message goes
            // out, so throttling still applies.
            _lastSendMoveMsg = APP.Instance.timer.getTimer();
            if (!GameDataManager.levelData.IsWaitingStart())
                PlayController.Instance.SendMoveMsg(new Vector3(pos.x, 0, pos.y));
        }
    }
    //==================================================

    private List<MapNode> _full_path;
    private int _pathLen;

    public int _lastSendMoveMsg;
    public int _moveMsgInterval;
    public List<MapNode> _movePoints; //目的地后顺带点击的位置

    public void moveOnPath(List<MapNode> path, int latencyTm_s = 0, int endFace = -1, bool isFullPath = true)
    {
        _curMovePath = path;
        if (_curMovePath == null || _curMovePath.Count <= 1)
        {
            clearMovePath();
            return;
        }
        // Paths are consumed by Pop while index 0 is treated as the destination, so the node order
        // is destination first.
        MapNode currentPos = _curMovePath.Pop();

        if (isFullPath == false)
        {
            _pathLen--;
        }

        _isFullPath = isFullPath;
        _lastMovingTM = APP.Instance.timer.getTimer();
        if (latencyTm_s > 0)
        {
            _latencyMoveDistance = inst.components.attr.mBaseAttrib.speed * latencyTm_s;
        }
        _pickMoveNode();
    }


    protected bool _isFullPath;

    protected int _lastMovingTM;
    protected float _latencyMoveDistance;
    public void _clearMovePoints()
    {
        _movePoints.Clear();
        _isFullPath = true;
        _pathLen = 0;
    }

    //clear move path 
    public void clearMovePath()
    {
        _isFullPath = true;
        _pathLen = 0;
        _curMovePath = null;
    }

    protected void _pickMoveNode()
    {
        MapNode next = _curMovePath.Pop();
        if (_isFullPath == false)
        {
            _pathLen--;
        }
        move_to_x = next.x;
        move_to_y = next.y;

        // Other entities face their next node at once. The main character turns gradually through
        // SmoothRotate instead.
        if (inst.ObType != ObjectType.MajorCharacter)//主角本身就できる...不相应移动服务器的命令
        {
            inst.LookAtTargePos(new Vector2(move_to_x, move_to_y));
        }
        if (inst.ObState != ObjectState.Run)
        {
            if (inst.AnimState != null)
                inst.AnimState.PlayMoveAnim();
            inst.ObState = ObjectState.Run;
        }
    }

    protected void _handleMove()
    {
        if (inst == null || inst.components == null || inst.components.attr == null)
        {
            return;
        }

        if (inst.ObState != ObjectState.Run)
        {
            return;
        }
        int now_tm = APP.Instance.timer.getTimer();
        // Distance for this frame is combined speed times elapsed milliseconds over 1000. Example:
        // speed 5 over 200 ms gives 1 unit.
        float movDist = (inst.components.attr.mBaseAttrib.speed + inst.components.attr.mBaseAttrib.add_speed) * (now_tm - _lastMovingTM) / 1000;
        if (_latencyMoveDistance > 0)
        {
            // Backlog distance is repaid at no more than half of each frame's movement. Example:
            // movDist 2 with backlog 3 moves 3 and leaves backlog 2. A small backlog is repaid in
            // full.
            float supply = (float)(movDist * 0.5);
            if (supply > _latencyMoveDistance)
            {
                movDist += _latencyMoveDistance;
                _latencyMoveDistance = 0;
            }
            else
            {
                movDist += supply;
                _latencyMoveDistance -= supply;
            }
        }

        _updateMove(movDist);
        _lastMovingTM = now_tm;
    }

    protected double _updateMove(float movDist)
    {
        BaseController mobj = inst.GetReadyBc();
        float move_dist = movDist;
        Vector3 pos = mobj.CacheTrans.position;

        float dx, dy, dd;
        dx = move_to_x - pos.x;
        dy = move_to_y - pos.z;
        dd = (float)System.Math.Sqrt(dx * dx + dy * dy);

        // When the node is within reach, the position is set exactly onto it. The exact float
        // comparisons below rely on this to detect arrival.
        if (dd <= move_dist)
        {
            pos = new Vector3(move_to_x, mobj.CacheTrans.position.y, move_to_y);
            move_dist -= dd;
        }
        else
        {
            pos = new Vector3(pos.x + dx / dd * move_dist, pos.y, pos.z + dy / dd * move_dist);
            move_dist = 0;
        }

        //ForceMove
        if (inst.ObType == ObjectType.MajorCharacter)
        {
            mobj.components.locomotor.SmoothRotate(pos);
        }
        mobj.CacheTrans.position = pos;

        if (move_to_x == mobj.CacheTrans.position.x)
        {
            if (move_to_y == mobj.CacheTrans.position.z)
            {
                if (_curMovePath == null || _curMovePath.Count <= 0)
                {
                    // For the main character, arrival logic runs only when the reached node
                    // matches the AI's current stop. Otherwise it just goes idle.
                    if (inst.ObType == ObjectType.MajorCharacter)
                    {
                        if (_movePoints.Count > 0 && moveToNextPoint())
                        {
                            return move_dist;
                        }
                        if (inst.components.aiMgr._curStop != null
                            && inst.components.aiMgr._curStop.x == move_to_x && inst.components.aiMgr._curStop.y == move_to_y)
                        {
                            inst.components.attr.mBaseAttrib.add_speed = 0;//減速おさめ..
                            _onReachPos();
                        }
                        inst.ObState = ObjectState.Idel;//preset..以防是同位置点
                    }
                    else // For Monster Pet Npc
                    {
                        inst.components.attr.mBaseAttrib.add_speed = 0;//減速おさめ..
                        if (inst.AnimState != null)
                        {
                            inst.AnimState.PlayIdelAnim();
                        }
                        inst.ObState = ObjectState.Idel;//preset..以防是同位置点
                    }
                }
                else
                {
                    _pickMoveNode();
                }
            }
        }
        return move_dist;
    }

    // Update is called once per frame
    void Update()
    {
        if (inst.isRemoved == true)
        {
            return;
        }

        //坐骑，精灵，宝宝，不处理
        if (inst.ObType == ObjectType.Mount
            || inst.ObType == ObjectType.Elf
            || inst.ObType == ObjectType.Baobao)
        {
            return;
        }

        //Monster法术收集时，不处理
        if (inst.ObType == ObjectType.Monster && inst.is_collect == true)
        {
            return;
        }

        if (inst.ObState == ObjectState.Run && !inst.isJoyStick)
        {
            if (isRocker == true)
            {
                BaseController target = inst.GetReadyBc();
                if (target == null || target.CacheTrans == null)
                {
                    return;
                }
                Vector3 target_vector = new Vector3(_endPos.x, target.CacheTrans.position.y,
                    _endPos.z);
                target.CacheTrans.position = Vector3.MoveTowards(target.CacheTrans.position,
                    target_vector, Time.deltaTime * inst.components.attr.mBaseAttrib.speed);

                if (target.CacheTrans.position == target_vector)
                {
                    inst.components.locomotor.Stop();
                }
            }
            else
            {
                _handleMove();
            }
        }
    }

    private float smoothSpeed;
    //rotate
    private Quaternion cacheRotation;
    public void SmoothRotate(Vector3 targetPos) //平滑转向
    {
        Vector3 pos = (targetPos - inst.MainObject.transform.position).normalized;
        // A zero direction is skipped because LookRotation on a zero vector cannot give a
        // rotation.
        if (Mathf.Abs(pos.x) > 0 || Mathf.Abs(pos.z) > 0)
        {
            float d1 = Mathf.Abs(Vector3.Angle(inst.CacheTrans.forward, pos));
            // Above 5 degrees the turn eases in by smoothSpeed times deltaTime per frame, about
            // 0.25 at 15 and 60 fps. Within 5 degrees it snaps.
            if (d1 > 5)
            {
                Vector3 v = targetPos - inst.CacheTrans.position;
                Quaternion targetRotation = Quaternion.LookRotation(v, Vector3.up);
                inst.CacheTrans.rotation = Quaternion.Lerp(inst.CacheTrans.rotation, targetRotation, smoothSpeed * Time.deltaTime);
            }
            else
            {
                inst.CacheTrans.LookAt(targetPos);
            }
        }
    }

    //行走„Stop
    public void Stop()
    {
        // Only a running entity is stopped. The pending callback runs here, so an interrupted move
        // still completes its action.
        if (inst.ObState != ObjectState.Run)
        {
            return;
        }

        //cancel find path eff
        GUIManager.MainGUIPanel.ShowFindEff(false);

        isRocker = false;
        _clearMovePoints();
        clearMovePath();
        if (doAction != null)
        {
            doAction();
            doAction = null;
        }

        StopAndSetIdleState();

        if (inst.ObType == ObjectType.MajorCharacter)
        {
            inst.SendStopMsg(inst.GetReadyBc().CacheTrans.position);
        }
    }

    /// <summary>
    /// Unlike Stop, this drops the callback without running it and acts whatever the current state.
    /// Queued waypoints and rocker mode are left as they are.
    /// </summary>
    public void StopWithoutDone()
    {
        clearMovePath();
        doAction = null;

        StopAndSetIdleState();

        if (inst.ObType == ObjectType.MajorCharacter)
        {
            inst.SendStopMsg(inst.GetReadyBc().CacheTrans.position);
        }
    }


    // <summary>
    // 设置人物状态 播放动作在人物状态里统一播放
    // </summary>
    private void StopAndSetIdleState()
    {
        // Jump and Death states are left untouched so they are not overridden by idle.
        if (inst.ObState == ObjectState.Jump)
        {
            return;
        }

        if (inst.ObState == ObjectState.Death)
        {
            return;
        }

        if (inst.AnimState != null)
        {
            inst.AnimState.PlayIdelAnim();
        }
        inst.ObState = ObjectState.Idel;
    }

    public void _onReachPos(bool isUpdate = false)
    {
        // While waypoints remain queued, the next one is walked instead. isUpdate keeps the current
        // state instead of forcing idle.
        if (_movePoints.Count > 0 && moveToNextPoint())
        {
            return;
        }
        if (_movePoints.Count <= 0)
        {

            if (!isUpdate)
            {
                StopAndSetIdleState();
            }
            if (inst.ObType == ObjectType.MajorCharacter)
            {
                if (doAction != null)
                {
                    doAction();
                    doAction = null;
                }
            }
            if (PlayController.IsJoyStickMoving && inst.ObType == ObjectType.MajorCharacter)
            {
                // Joystick walking picks up a drop within range 1. With a pet present, drops
                // carrying gold are left alone.
                dropItem di = PlayController.Instance.components.aiMgr.GetNearItemDrop(1);
                if (di != null)
                {
                    if (PlayerManager.characterInfo.BaoBao_id <= 0)
                    {
                        GameDataManager.itemData.pick_drop_item(di.dpid, 0);
                    }
                    else if (di.gold == null || di.gold.gold <= 0)
                    {
                        GameDataManager.itemData.pick_drop_item(di.dpid, 0);
                    }
                }
            }

            {

                Point pt;
                LinkInfo li;
                pt = new Point(inst.GetReadyBc().CacheTrans.position.x, inst.GetReadyBc().CacheTrans.position.z);
                li = MapManager.Instance.get_map_link((int)inst.GetReadyBc().CacheTrans.position.x, (int)inst.GetReadyBc().CacheTrans.position.z);
                string cannot_reason = string.Empty;
                if (li != null)
                {
                    uint goto_pos = li.goto_pos;
                    Cross.Variant cond_levels = LoadConfigManager.svrGeneralConfig.get_entermaplvl(goto_pos);

                    // Meeting the single-player reset level skips the general reset-level gate,
                    // but the level and career-level gates still apply.
                    if (cond_levels.ContainsKey("resetlvl_single")
                        && cond_levels["resetlvl_single"]._int <= (int)inst.components.attr.mBaseAttrib.resetlvl)
                    {
                        //转生等级满足个人地图需求等级

                    }
                    //过重生门不能过
                    else if (cond_levels.ContainsKey("resetlvl")
                        && cond_levels["resetlvl"]._int > (int)inst.components.attr.mBaseAttrib.resetlvl)
                    {
                        cannot_reason = SystemManager.database.GetLanguagePark("mapneedLvl", "enter_map_resetlvl");
                        UIToolTipManager.Instance.ShowPopTipMessage(DebugTrace.Printf(cannot_reason, (string)cond_levels["resetlvl"]), PopTipMsgType.SYSMSG_TYPE_RB1);
                        // A failed gate returns early, so crossing points and the AI arrival
                        // notice are skipped.
                        return;
                    }

                    //lvl条件，过限制等级门不能过
                    if (cond_levels.ContainsKey("lvl") && cond_levels["lvl"]._int > (int)inst.components.attr.mBaseAttrib.level)
                    {
                        cannot_reason = SystemManager.database.GetLanguagePark("mapneedLvl", "enter_map_lvl");
                        UIToolTipManager.Instance.ShowPopTipMessage(DebugTrace.Printf(cannot_reason, (string)cond_levels["lvl"]), PopTipMsgType.SYSMSG_TYPE_RB1);
                        return;
                    }

                    //carrlvl 条件，过限制职业等级门不能过
                    if (cond_levels.ContainsKey("carrlvl") && (int)cond_levels["carrlvl"] > inst.components.attr.mBaseAttrib.carrlvl)
                    {
                        cannot_reason = SystemManager.database.GetLanguagePark("mapneedLvl", "enter_map_carrlvl");
                        UIToolTipManager.Instance.ShowPopTipMessage(DebugTrace.Printf(cannot_reason, (string)cond_levels["carrlvl"]), PopTipMsgType.SYSMSG_TYPE_RB1);
                        return;
                    }

                    if (AImgr.can_goto_special_map(goto_pos))
                    {
                        MsgManager.instance.reqChangeMap(goto_pos);
                    }
                }

                Cross.Variant pos;
                pos = MapManager.Instance.GetMapCrossPoint(pt.x, pt.y);
                if (pos != null)
                {
                    int crossId_q = (int)pos["id"];
                    uint missionId_q = 0;
                    bool isUsedFor_q = LoadConfigManager.clientGeneralConfig.IsMisUseCross(crossId_q);
                    // A crossing tied to missions only fires while the AI's current mission is
                    // allowed to use it.
                    if (isUsedFor_q)
                    {
                        missionId_q = inst.components.aiMgr.GetCurAIDoMisId();
                    }
                    //除开这个mis外的任何mis碰到怪物crossId_q，直接弹出提示
                    if (!isUsedFor_q || LoadConfigManager.clientGeneralConfig.CanUseCross(missionId_q, crossId_q))
                    {
                        inst.components.aiMgr._addFindCrossPoint(pt.x, pt.y);
                        inst.components.aiMgr._isCrossing = true;
                        Point act_pt;
                        act_pt = new Point((float)pos["to_x"], (float)pos["to_y"]);
                        inst.components.aiMgr.SendCrossCollision((int)pos["id"], act_pt.x, act_pt.y);

                    }
                }
            }

            inst.components.aiMgr.onReachPos();
        }
    }

}
