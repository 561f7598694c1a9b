/*
 * Shared helpers for Unity objects and number display: removing a transform's children, setting
 * one layer across an object tree, and shortening large integers with K, M or G suffixes.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using UnityEngine;
using Acme.Protoes;
using Acme.Svc;
using Acme.Client.Net;
using Acme.Server.Common.Err;

namespace Acme.Svc
{
    /// <summary>
    /// @Description: HelpSvc
    /// </summary>	
    class HelpSvc : SvcBase<HelpSvc>
    {
        public HelpSvc()
        {

        }
        private string LogPath = "Log.txt";
        /// <summary>
        /// Suffixes indexed by the number of three-digit groups minus one. A positive int has at
        /// most four such groups, so "G" is the largest suffix needed.
        /// </summary>
        private List<string> mNumUnitList = new List<string>
                                {
                                    string.Empty,
                                    "K",
                                    "M",
                                    "G"
                                };

        public override void Init()
        {
            base.Init();
        }

        public void DestroyChildren(Transform trans)
        {
            // Read once before the loop. GameObject.Destroy defers removal to the end of the
            // frame, so the children stay in place while the loop walks the indices from last to
            // first.
            int numCount = trans.childCount;
            for (int i = numCount - 1; i >= 0; i--)
            {
                var go = trans.GetChild(i).gameObject;
                GameObject.Destroy(go);
            }
        }

        public void SetLayerWithAllChild(GameObject go, int layerIndex)
        {
            go.layer = layerIndex;
            // GetComponentsInChildren also returns go's own Transform and, by default, skips
            // inactive descendants.
            foreach (Transform item in go.GetComponentsInChildren<Transform>())
            {
                item.gameObject.layer = layerIndex;
            }
        }

        public void Log(object obj)
        {
        }

        public string FormatNormalNum(int num)
        {
            // Values below 1000, negatives included, are printed as they are.
            if (num < 1000)
            {
                return num.ToString();
            }

            // Splits num into three-digit groups, lowest first. Example: 1234567 gives 567, 234,
            // 1, and the reverse below makes that 1, 234, 567.
            List<int> numUnitValueList = new List<int>();
            int originValue = num;
            numUnitValueList.Add(num % 1000);
            while (true)
            {
                originValue = originValue / 1000;
                if (originValue >= 1000)
                {
                    numUnitValueList.Add(originValue % 1000);
                }
                else
                {
                    numUnitValueList.Add(originValue);
                    break;
                }
            }

            numUnitValueList.Reverse();

            /************************************/
            string unit = this.mNumUnitList[numUnitValueList.Count - 1];

            // Only the next group is kept, as a fraction: 1 + 234/1000 = 1.234, which formats as
            // "1.23", and three groups pick "M", giving "1.23M".
            float first = numUnitValueList[0] + (numUnitValueList[1] / 1000f); //算上小数

            return string.Format("{0:#.00}{1}", first, unit);
        }
    }
}
