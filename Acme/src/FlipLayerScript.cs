/*
 * Turns a quick horizontal press-and-release of mouse button 0 into FlipEvent, which carries the
 * signed horizontal offset in pixels. Update records the start time and position on press and
 * checks the duration and offsets on release. While IsOn is false, no presses are tracked.
 */
using System;
using UnityEngine;
using TalreRia;

/// <summary>
/// 翻页辅助层，将滚动检测封装
/// </summary>
public class FlipLayerScript : BaseScript
{
    bool mIsOn = true;
    /// <summary>
    /// 开关
    /// </summary>
    public bool IsOn
    {
        get
        {
            return mIsOn;
        }
        set
        {
            mIsOn = value;
        }
    }

    //鼠标按下时，开始计时
    float mBeginTime;
    /// <summary>
    /// 最后一次开始
    /// </summary>
    bool mIsPressedDown = false;
    Vector2 mBeginPos = Vector2.zero;

    public event Action<float> FlipEvent;
    void RaiseFlipEvent(float offset)
    {
        if (FlipEvent != null)
        {
            FlipEvent(offset);
        }
    }

    protected override void Update()
    {
        if (!mIsOn)
        {
            return;
        }

        if (Input.GetMouseButton(0))
        {
            //鼠标按下
            if (Input.GetMouseButtonDown(0))
            {
                mIsPressedDown = true;
                mBeginTime = Time.time;
                mBeginPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            }
        }
        else
        {
            if (mIsPressedDown)
            {
                //鼠标雷起
                mIsPressedDown = false;

                //检查时长
                float duration = Time.time - mBeginTime;
                // For example, a press at (100,100) released at (60,110) after 0.3 s gives offsetX
                // -40 and offsetY 10, so FlipEvent(-40) is raised. A 15-pixel move or a 0.6 s hold
                // raises nothing.
                if (duration < 0.5f)
                {
                    Vector3 endPos = Input.mousePosition;
                    float offsetX = endPos.x - mBeginPos.x;
                    // A move of exactly 20 pixels does not count; it must be more than 20 and
                    // larger than the vertical move.
                    if (Math.Abs(offsetX) > 20)
                    {
                        float offsetY = endPos.y - mBeginPos.y;
                        if (Math.Abs(offsetX) > Math.Abs(offsetY))
                        {
                            //满足条件
                            RaiseFlipEvent(offsetX);
                        }
                    }
                }
            }
        }
    }
}
