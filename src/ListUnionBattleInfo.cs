/*
 * Unity component that exposes a list of UnionBattleCard items to be filled in; its Init method
 * takes no arguments and does no work.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using PrineLia;
using SyvaTro;
using network.socket;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using TMPro;

public class ListUnionBattleInfo : MonoBehaviour
{

    //加载item的gameobject
    public List<UnionBattleCard> mItemList;
    public void Init()
    {
      
    }

}
