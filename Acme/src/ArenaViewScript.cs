/*
 * Arena battle scene component; its constructor is empty and everything else comes from
 * CtlCompBaseScript.
 */
using UnityEngine;
using Acme;
using Acme.Server;
using Acme.Server.Common;
using TalreRia;
using Acme.Svc;
using UnityEngine.UI;
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic;
using Acme.Server.CardMagic.Fight.GameLogic;

// 常规战斗场景 - 竞技场;
public class ArenaViewScript : CtlCompBaseScript {

    public ArenaViewScript() {
    }
}
