/*
 * Keeps a pool of CityMenu objects under one canvas that is loaded asynchronously from a prefab.
 * Init starts the load; when it completes, the first menu found under the parent becomes the
 * template and the pool is filled to count entries, all inactive. Get reuses an inactive entry or
 * clones a new one, PutBack resets and hides an entry, and zoom changes rescale every entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Gameplay
{
public class CityMenuPool : XSingleton<CityMenuPool>
{
  private int count = 5;
  private CityMenu cityMenuPrefab;
  private List<CityMenu> cityMenuPrefabList = new List<CityMenu>();
  private float zoomOff = 1f;
  private GameObject cityMenuParent;
  private Canvas canvas;

  public void Init()
  {
    this.InitPrefab();
  }

  private void InitPrefab()
  {
    // The callback runs only when loading finishes, so until then the parent is unset and Get
    // returns null.
    Util.LoadOneResource(CodeHelper.pUIWindowPath + "city/CityMenuParent.prefab", new LoadFile.LoadComplete(file =>
   {
     this.cityMenuParent = UnityEngine.Object.Instantiate<GameObject>((GameObject) file._Data);
     this.cityMenuParent.transform.SetParent(Engine.Stage2D.transform);
     this.canvas = this.cityMenuParent.GetComponent<Canvas>();
     this.canvas.worldCamera = Engine.Camera2D;
     this.canvas.planeDistance = 1600f;
     this.cityMenuPrefab = InterfaceHelper.GetComponent<CityMenu>(this.cityMenuParent.transform, "CityMenu");
     // The template itself counts as a pool entry, so InitPool clones only count minus one more.
     this.cityMenuPrefabList.Add(this.cityMenuPrefab);
     this.cityMenuPrefab.Init(this.canvas);
     this.cityMenuPrefab.gameObject.SetActive(false);
     this.InitPool();
   }), null);
  }

  private void InitPool()
  {
    for (int index = 0; index < this.count - 1; ++index)
      this.Creat(false);
  }

  private CityMenu Creat(bool isActive)
  {
    if (this.cityMenuPrefab == null)
    {
      // Falls back to finding the template again under the parent; without a parent nothing can be
      // created.
      if (!(this.cityMenuParent != null))
        return null;
      this.cityMenuPrefab = InterfaceHelper.GetComponent<CityMenu>(this.cityMenuParent.transform, "CityMenu");
    }
    CityMenu cityMenu = UnityEngine.Object.Instantiate<CityMenu>(this.cityMenuPrefab);
    cityMenu.transform.parent = this.cityMenuParent.transform;
    cityMenu.transform.localPosition = Vector3.zero;
    cityMenu.transform.localScale = Vector3.one;
    cityMenu.gameObject.name = "CityMenu";
    this.cityMenuPrefabList.Add(cityMenu);
    cityMenu.Init(this.canvas);
    cityMenu.gameObject.SetActive(isActive);
    return cityMenu;
  }

  public CityMenu Get()
  {
    foreach (CityMenu current in this.cityMenuPrefabList)
    {
      if (!current.gameObject.activeSelf)
      {
        current.gameObject.SetActive(true);
        return current;
      }
    }
    return this.Creat(true);
  }

  public bool PutBack(CityMenu go)
  {
    // Menus not owned by this pool are refused with false and left untouched.
    if (!this.cityMenuPrefabList.Contains(go))
      return false;
    go.ResetState();
    go.gameObject.SetActive(false);
    return true;
  }

  public void Clear()
  {
    // Destroying the parent removes every pooled menu, so the list is emptied of dead references,
    // and Get returns null until Init runs again.
    UnityEngine.Object.DestroyImmediate(this.cityMenuParent);
    this.cityMenuPrefabList.Clear();
  }

  public void PutBacks()
  {
    // Hiding the parent leaves each entry's own active flag alone, so Get still tells free entries
    // from used ones.
    if (!this.cityMenuParent)
      return;
    this.cityMenuParent.SetActive(false);
  }

  public void TakeBacks()
  {
    if (!this.cityMenuParent)
      return;
    this.cityMenuParent.SetActive(true);
  }

  public void SetSizeByCameraZoom(float zoom)
  {
    // Zoom 12 gives scale 1, and each zoom step above it lowers the scale by 0.05; for example,
    // zoom 16 gives 0.8 and zoom 32 gives 0.
    this.zoomOff = 1f - (zoom - 12f) * 0.05f;
    for (int index = 0; index < this.cityMenuPrefabList.Count; ++index)
    {
      if (this.cityMenuPrefabList[index] != null)
        this.cityMenuPrefabList[index].SetSizeByCameraZoom(this.zoomOff);
    }
  }
}
}
