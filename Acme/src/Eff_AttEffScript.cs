/*
 * Turns an attack effect about the Z axis so its up direction points at a target, with the angle
 * computed from the two world positions.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class Eff_AttEffScript : RectTransformBaseScript
{
    public virtual void SetData(RectTransform tar)
    {
        RectTrans.rotation = Quaternion.LookRotation(tar.position - RectTrans.position, new Vector3(0, 0, 1));

        Vector3 tarPos = tar.position;
        Vector3 ownPos = RectTrans.position;

        // Angle 0 means the target is straight above; the axis-aligned cases are handled apart so
        // Atan never divides by a zero dy.
        float angle = 0;
        if (tarPos.x == ownPos.x)
        {
            if (tarPos.y >= ownPos.y)
            {
                angle = 0;
            }
            else
            {
                angle = 180;
            }
        }
        else if (tarPos.y == ownPos.y)
        {
            if (tarPos.x > ownPos.x)
            {
                angle = -90;
            }
            else
            {
                angle = 90;
            }
        }
        else
        {
            // Example: dx=1, dy=1 gives atan(1), 45 degrees, negated to -45; dx=1, dy=-1 gives 45
            // plus 180, so 225, because Atan alone cannot tell the lower half from the upper.
            angle = Mathf.Atan((tarPos.x - ownPos.x) / (tarPos.y - ownPos.y)) / Mathf.PI * -180;
            if (tarPos.y < ownPos.y)
            {
                angle += 180;
            }
        }

        RectTrans.localRotation = Quaternion.AngleAxis(angle, new Vector3(0, 0, 1));
    }


}
