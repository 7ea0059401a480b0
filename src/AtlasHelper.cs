/*
 * Extension helpers that put sprites from SpriteAtlas assets onto UI Images, found by atlas name
 * and sprite name. Every setter ends in the four-argument SetTextureByPath, which reads a static
 * name-to-atlas cache and, on a miss, loads the atlas file asynchronously and then caches it. The
 * id-based SetTexture first turns a type and id into an icon name through a data table, then looks
 * up which atlas holds that icon. The other setters pass a fixed atlas name and build the sprite
 * name from a number.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using BRIRINIA;
using UnityEngine.Events;
using UnityEngine.U2D;

public static class AtlasHelper
{
    /// <summary>
    /// Shared cache that is filled only after a load finishes; entries are never removed.
    /// </summary>
    private static Dictionary<string, SpriteAtlas> atlas = new Dictionary<string, SpriteAtlas>();

    /// <summary>
    /// Overwrites an existing entry, so when two loads of the same atlas finish one after another,
    /// the later one stays cached.
    /// </summary>
    private static void AddAtlasToCache(string name, SpriteAtlas img)
    {
        if (atlas.ContainsKey(name))
        {
            atlas[name] = img;
        }
        else
        {
            atlas.Add(name, img);
        }
    }

    private static SpriteAtlas GetAtlasById(string name)
    {
        if (atlas.ContainsKey(name))
        {
            return atlas[name];
        }
        return null;
    }

    /// <summary>
    /// Any other _type, including 4, leaves imageName empty, and that empty name is still passed to
    /// the atlas lookup.
    /// </summary>
    public static void SetTexture(this UnityEngine.UI.Image img, int _type, int id)
    {
        string AtlasName = string.Empty;
        string imageName = string.Empty;
        switch (_type)
        {
            case 1:
                // Ids 151 to 199 are shifted down by 50 before the lookup, e.g. 160 becomes 110;
                // 150 and 200 are left unchanged.
                if (id > 150 && id < 200)
                {
                    id -= 50;
                }
                imageName = DataResource.getData(id).getIcon().ToString();
                break;
            case 2:
                imageName = DataResource.getData(id).getIcon().ToString();
                break;
            case 3:
                imageName = DataProp.getData(id).getIcon().ToString();
                break;
            case 5:
                imageName = DataMachine.getData(id).getIcon().ToString();
                break;
            case 6:
                imageName = DataSoldier.getData(id).getIcon().ToString();
                break;
            case 7:
                imageName = DataHerobasic.getData(id).getIcon().ToString();
                break;
            case 8:
                imageName = DataEquipment.getData(id).getIcon().ToString();
                break;
            case 9:
                imageName = DataParts.getData(id).getIcon().ToString();
                break;
        }
        FindAtlasName(ref AtlasName, imageName);
        SetTextureByPath(img, AtlasName, imageName);
    }

    /// <summary>
    /// AtlasName is filled only when it is empty; both callers pass an empty string, so the lookup
    /// always runs.
    /// </summary>
    private static void FindAtlasName(ref string AtlasName, string imageName)
    {
        if (string.IsNullOrEmpty(AtlasName))
        {
            AtlasName = DataIconatlasdic.GetAtlasName(imageName);
        }
    }

    public static void SetTexture(this UnityEngine.UI.Image img, string imageName)
    {
        string AtlasName = string.Empty;
        FindAtlasName(ref AtlasName, imageName);
        SetTextureByPath(img, AtlasName, imageName);
        // This check comes after the set attempt, so the message follows it; a null lookup result
        // does not equal string.Empty and is not logged.
        if (AtlasName == string.Empty)
        {
            Util.Log(imageName + " 未找到");
        }
    }

    public static void SetAttributesTexture(UnityEngine.UI.Image img, string imageName)
    {
        SetTextureByPath(img, "AttributesAtlas", imageName);
    }

    public static void SetSkillTexture(UnityEngine.UI.Image img, string imageName)
    {
        SetTextureByPath(img, "SkillAtlas", imageName);
    }

    public static void SetColorTexture(this UnityEngine.UI.Image img, int color)
    {
        // The colour is appended after a fixed 0, e.g. 3 gives item_color_03 while 12 gives
        // item_color_012.
        SetTextureByPath(img, "CommonAtlas", "item_color_0" + color);
    }

    public static void SetColorBannerTexture(UnityEngine.UI.Image left, UnityEngine.UI.Image centre, UnityEngine.UI.Image right, int color)
    {
        // Left and right get the same sprite; centre uses the name without the img part.
        SetTextureByPath(left, "CommonAtlas", "quality_img_0" + color);
        SetTextureByPath(right, "CommonAtlas", "quality_img_0" + color);
        SetTextureByPath(centre, "CommonAtlas", "quality_0" + color);
    }

    public static void SetTanlentTexture(UnityEngine.UI.Image img, int id)
    {
        DataSoldiertalent data = DataSoldiertalent.getData(id);
        if (data == null)
        {
            return;
        }
        SetTextureByPath(img, "TechIconAtlas", data.getIcon().ToString());
    }

    public static void SetPortraitTexture(UnityEngine.UI.Image img, int id)
    {
        DataPortrait data = DataPortrait.getData(id);
        if (data == null)
        {
            return;
        }
        SetTextureByPath(img, "HeroAtlas", data.getIcon().ToString());
    }

    public static void SetSoldierTexture(this UnityEngine.UI.Image img, Int32 id)
    {
        SetTextureByPath(img, "CommonAtlas", "type_icon_" + id);
    }

    public static void SetTextureByTeam(UnityEngine.UI.Image img, Int32 num)
    {
        // Team numbers map to sprite numbers offset by 40, e.g. 2 gives item_img_42.
        SetTextureByPath(img, "CommonAtlas", "item_img_" + (40 + num));
    }

    public static void SetTextureByPath(this UnityEngine.UI.Image img, string AtlasName, string imageName)
    {
        SetTextureByPath(img, AtlasName, imageName, null);
    }

    public static void SetTextureByPath(UnityEngine.UI.Image img, string AtlasName, string imageName, Action complete)
    {
        // Cache hit: the sprite is set at once and complete runs synchronously, but only if the
        // Image still exists.
        if (GetAtlasById(AtlasName) != null)
        {
            if (img)
            {
                img.sprite = GetAtlasById(AtlasName).GetSprite(imageName);
                if (complete != null)
                {
                    complete();
                }
            }
        }
        else
        {
            // Cache miss: the atlas is loaded from the UI atlas path plus the name plus
            // .spriteatlas, and the sprite is set later in the callback.
            Util.LoadOneResource(CodeHelper.pUIAtlasPath + AtlasName + ".spriteatlas", (LoadFile file) =>
            {
                SpriteAtlas at = (SpriteAtlas)file._Data;
                // The Image may have been destroyed while loading; then neither the sprite is set
                // nor complete run, yet the atlas is still cached.
                if (img)
                {
                    img.sprite = at.GetSprite(imageName);
                    if (complete != null)
                    {
                        complete();
                    }
                }
                AddAtlasToCache(AtlasName, at);
            }, null);
        }
    }
}
