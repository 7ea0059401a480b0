/*
 * Maps an image resource name to the name of the atlas that holds it. It reads a tab-separated
 * table in which each row pairs an atlas name with a comma-separated list of resource names. The
 * reverse lookup lives in the static iconCache. It is filled once, either from the
 * cfg/iconatlasdic asset on the first GetAtlasName call or from text passed to ParseAllData.
 * Whichever runs first wins, since both skip work once the cache holds anything. ReadTable builds
 * one instance per row by reflection, writing each column into the private field named after it
 * with a leading underscore.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace BRIRINIA {
	public class DataIconatlasdic : BaseData {
		public DataIconatlasdic (){
			// ReadTable appends resource names into this existing list instead of assigning one,
			// so it must exist before parsing.
			_resname = new List<string> ();
		}

		private string _name;
		private List<string> _resname;

		/** 名称 **/
		public string getName(){
			return _name;
		}

		/** 资源名称 **/
		public List<string> getResname(){
			return _resname;
		}

		public static string GetAtlasName(string imgName){
			if(iconCache.Count == 0){
				var dic = ReadCfgTable<string, DataIconatlasdic>(getTableName(), new string[]{"name"});
				foreach(var item in dic){
					var list = item.Value.getResname();
					for(int i = 0; i < list.Count; i ++){
						// When several atlases list the same resource, only the first one
						// enumerated keeps it.
						if (!iconCache.ContainsKey (list[i])) {
							iconCache.Add (list[i], item.Value.getName());	
						}
					}
				}
			}
			if (iconCache.ContainsKey (imgName)) {
				return iconCache [imgName];
			}
			// Unknown names, and every name while the asset is missing, give an empty string; an
			// empty cache is rebuilt on the next call.
			return string.Empty;
		}

		public static void ParseAllData(ref string content){
			if (iconCache.Count == 0) {
				var dic = new Dictionary<string, DataIconatlasdic>();
				ReadTable<string, DataIconatlasdic>(ref content, getTableName(), ref dic, new string[]{"name"});
				foreach(var item in dic){
					var list = item.Value.getResname();
					for(int i = 0; i < list.Count; i ++){
						if (!iconCache.ContainsKey (list[i])) {
							iconCache.Add (list[i], item.Value.getName());	
						}
					}
				}
			}
		}

		public static Dictionary<K,T> ReadCfgTable<K,T>(string table,params string[] mkey){
			Dictionary<K,T> dic = new Dictionary<K, T> ();
			TextAsset tex = Resources.Load<TextAsset>("cfg/" + table);
			if(tex != null){
				string datas = tex.text;
				ReadTable(ref datas,table,ref dic,mkey);
			}		
			return dic;
		}

		public static Dictionary<K,T> ReadTable<K,T>(ref string datas,string table,ref Dictionary<K,T> dic,params string[] mkey){
			Type tClass = typeof(T);  
			FieldInfo[] fb = tClass.GetFields();

			string[] lines = datas.Split('\n');
			string[] keys = null;
			for(int i = 0; i < lines.Length; i ++){
				string line = lines[i].TrimEnd('\r');
				if(string.IsNullOrEmpty(line)){
					break;
				}
				string[] parts = line.Split('\t');
				if(keys == null){
					keys = parts;
				}else{
					T obj = (T) Activator.CreateInstance(tClass);
					for(int j = 0; j < keys.Length; j ++){
						FieldInfo _field = tClass.GetField("_" + keys[j] , BindingFlags.Instance | BindingFlags.NonPublic);
						if(_field.FieldType.Equals(typeof(string))){
							_field.SetValue(obj,parts[j]);
						}
						else if(_field.FieldType.Equals(typeof(List<string>))){
							List<string> list = (List<string>)Convert.ChangeType(_field.GetValue(obj),_field.FieldType);
							list.AddRange(parts[j].Split(','));
						}
					}
					string key = string.Empty;
					{
						// Only the first key column forms the key, and a repeated atlas name makes
						// Dictionary.Add throw.
						FieldInfo _field = tClass.GetField("_" + mkey[0] , BindingFlags.Instance | BindingFlags.NonPublic);
						key += _field.GetValue(obj).ToString();
					}
					dic.Add((K)Convert.ChangeType(key,typeof(K)) , obj);
				}
			}	

			return dic;
		}

		private static string getTableName(){
			// Drops the four-character "Data" prefix, so DataIconatlasdic becomes "iconatlasdic".
			return typeof(DataIconatlasdic).Name.Substring(4).ToLower();
		}

		static Dictionary<string, string> iconCache = new Dictionary<string, string>();
	}
}
