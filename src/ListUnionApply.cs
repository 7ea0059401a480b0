/*
 * Unity component that exposes a list of UI_UnionApplyListCard items for assignment; its Init
 * method takes no arguments and does no work.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using PrineLia;
using SyvaTro;
using network.socket;
using Google.Protobuf;
using Org.Star.Io.Protobuf;

public class ListUnionApply : MonoBehaviour
{

    

    public List<UI_UnionApplyListCard> mItemList;
    public void Init()
    {

    }
   
}
