/*
 * Strips debuff cabalas from Cha. It picks those whose runtime type name is in a fixed list of
 * four buff classes, removes them through a ChaLoseCabalaListOp run inline, then raises the
 * clear-debuff event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Configs.CardMagic;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class ClearChaDebuffOp : ChaOpBase
    {
        List<String> mDebufClassNameList;
        public ClearChaDebuffOp(ChaEntity cha)
            : base(cha)
        {
            mDebufClassNameList = new List<string>();
            mDebufClassNameList.Add(typeof(Acme.Server.CardMagic.Fight.GameLogic.ChaBuf_WenYi).Name);
            mDebufClassNameList.Add(typeof(Acme.Server.CardMagic.Fight.GameLogic.ChaBuf_ZhongDu).Name);
            mDebufClassNameList.Add(typeof(Acme.Server.CardMagic.Fight.GameLogic.ChaBuf_YunXuan).Name);
            mDebufClassNameList.Add(typeof(Acme.Server.CardMagic.Fight.GameLogic.ChaBuf_ChenMo).Name);
        }


        public override void Run()
        {
            // Matching uses the simple type name. A class with the same name in any namespace
            // matches, while a subclass with another name does not.
            var lst = mCha.GetCabalaList(x => mDebufClassNameList.Contains(x.GetType().Name));

            if (lst.Count > 0)
            {
                new ChaLoseCabalaListOp(Cha, lst).Run();
            }

            // Raised even when nothing was removed.
            this.Noti();
        }

        public  void Noti()
        {
            this.Cha.RaiseClearDebuffCabalasEvent();
        }
    }
}
