/*
 * Plays a looping sprite animation on this object's Image, using atlas sprites whose names are
 * built from a frame index range. Init must run before Start, because Start reads sIndex and
 * eIndex to fill the sprite list. Update then advances one frame each interval and wraps back to
 * the first frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RewardSequenceEffect : MonoBehaviour
{
    private Image owner;

    public UnityEngine.U2D.SpriteAtlas sequenceAtlas;
    List<Sprite> spriteArray = new List<Sprite>();

    public int sIndex;
    public int eIndex;
    private float animSpeed = 20.0f;                //动画速度,每秒帧数(fps)
    private float animTimeInterval;                 //动画计时器间隔
    private int frameIndex;                         //动画帧数
    private int animLength;                         //动画长度
    float animTimer;                                //动画计时器
    bool isExcuteSep;                               //是否开始播放动画

    public void Init(int tpye, UnityEngine.U2D.SpriteAtlas s)
    {
        sequenceAtlas = s;
        frameIndex = 0;
        // Each known type selects twelve consecutive frames; 107 and any other value leave sIndex
        // and eIndex at their current values.
        switch (tpye)
        {
            case 101:
                sIndex = 24;
                eIndex = 35;
                break;
            case 102:
                sIndex = 36;
                eIndex = 47;
                break;
            case 103:
                sIndex = 48;
                eIndex = 59;
                break;
            case 104:
                sIndex = 12;
                eIndex = 23;
                break;
            case 105:
                sIndex = 60;
                eIndex = 71;
                break;
            case 106:
                sIndex = 0;
                eIndex = 11;
                break;
                case 107:
                break;
        }
    }
	void Start () 
	{
       
        owner = GetComponent<Image>();        
        // At 20 fps the interval is 0.05 seconds.
        animTimeInterval = 1f / animSpeed;
        // For 24..35 this gives 11, so frameIndex runs from 0 to 11, covering all twelve sprites.
        animLength = eIndex - sIndex;
        Sequence();

        isExcuteSep = true;
	}


    void Sequence()
    {
        for(int i = sIndex; i <= eIndex; i++)
        {
            // Names come from string concatenation, so i = 24 gives "1_00024" and i = 5 gives
            // "1_0005".
            spriteArray.Add(sequenceAtlas.GetSprite("1_000"+ i));
        }
    }
	
    void Update()
    {
        if (!isExcuteSep)
            return;

        animTimer += Time.deltaTime;
        if (animTimer > animTimeInterval)
        {
            // Resetting to zero discards the time beyond the interval, so the real rate runs
            // slightly below animSpeed.
            animTimer = 0;
            owner.sprite = spriteArray[frameIndex];
            frameIndex++;
            if (frameIndex > animLength)        //动画：如果是最后一帧，则循环播放（index归零）
            {
                frameIndex = 0;
            }
        }
    }

    private void OnDestroy()
    {
        spriteArray.Clear();
        spriteArray = null;
    }
}
