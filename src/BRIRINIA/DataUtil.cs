/*
 * Parses tab-separated data tables into dictionaries of row objects and clears the per-table
 * caches of data classes. The first line gives the column names, each naming a private field with
 * a leading underscore. Each following line becomes one instance whose fields are set according to
 * their type, and reading stops at the first empty line. The two loading overloads pull the text
 * from Resources under datas/ or cfg/ and pass it to the parsing overload. They return an empty
 * dictionary when the asset is missing.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace BRIRINIA {
	/// <summary>
	/// Util.
	/// </summary>
	public class DataUtil : MonoBehaviour {
		public static Dictionary<K,T> ReadTable<K,T>(ref string datas,string table,ref Dictionary<K,T> dic,params string[] mkey){
			Type tClass = typeof(T);  
			FieldInfo[] fb = tClass.GetFields();
			string[] lines = datas.Split('\n');
			string[] keys = null;
			for(int i = 0; i < lines.Length; i ++){
				string line = lines[i].TrimEnd('\r');
				// A trailing "\r" from CRLF files is removed so it does not stay in the last column.
				if(string.IsNullOrEmpty(line)){
					break;
				}
				string[] parts = line.Split('\t');
				if(keys == null){
					keys = parts;
				}else{
					// Every header column needs a matching private field, or GetField returns null
					// and the loop throws; fields of types not listed here keep their defaults.
					T obj = (T) Activator.CreateInstance(tClass);
					for(int j = 0; j < keys.Length; j ++){
						FieldInfo _field = tClass.GetField("_" + keys[j] , BindingFlags.Instance | BindingFlags.NonPublic);
						if(_field.FieldType.Equals(typeof(int))){
							_field.SetValue(obj,int.Parse(parts[j]));
						}
						else if(_field.FieldType.Equals(typeof(string))){
							_field.SetValue(obj,parts[j]);
						}
						else if(_field.FieldType.Equals(typeof(float))){
							_field.SetValue(obj,float.Parse(parts[j]));
						}
						else if(_field.FieldType.Equals(typeof(long))){
							_field.SetValue(obj,long.Parse(parts[j]));
						}
						else if(_field.FieldType.Equals(typeof(double))){
							_field.SetValue(obj,double.Parse(parts[j]));
						}
						else if(_field.FieldType.Equals(typeof(List<int>))){
							// List cells are split on underscores, so "3_5_8" yields 3, 5 and 8,
							// appended to the list the field already holds.
							string[] pList = parts[j].Split('_');
							List<int> list = (List<int>)Convert.ChangeType(_field.GetValue(obj),_field.FieldType);
							for(int k = 0; k < pList.Length; k ++){
								list.Add(int.Parse(pList[k]));
							}
						}
						else if(_field.FieldType.Equals(typeof(List<long>))){
							string[] pList = parts[j].Split('_');
							List<long> list = (List<long>)Convert.ChangeType(_field.GetValue(obj),_field.FieldType);
							for(int k = 0; k < pList.Length; k ++){
								list.Add(long.Parse(pList[k]));
							}
						}
						else if(_field.FieldType.Equals(typeof(List<float>))){
							string[] pList = parts[j].Split('_');
							List<float> list = (List<float>)Convert.ChangeType(_field.GetValue(obj),_field.FieldType);
							for(int k = 0; k < pList.Length; k ++){
								list.Add(float.Parse(pList[k]));
							}
						}
						else if(_field.FieldType.Equals(typeof(List<double>))){
							string[] pList = parts[j].Split('_');
							List<double> list = (List<double>)Convert.ChangeType(_field.GetValue(obj),_field.FieldType);
							for(int k = 0; k < pList.Length; k ++){
								list.Add(double.Parse(pList[k]));
							}
						}
						else if(_field.FieldType.Equals(typeof(List<string>))){
							List<string> list = (List<string>)Convert.ChangeType(_field.GetValue(obj),_field.FieldType);
							list.AddRange(parts[j].Split('_'));
						}
					}
					// Key columns are joined with underscores: two key columns holding 2 and 7
					// give "2_7"; a repeated key makes Dictionary.Add throw.
					string key = string.Empty;
					for(int j = 0; j < mkey.Length; j ++){
						FieldInfo _field = tClass.GetField("_" + mkey[j] , BindingFlags.Instance | BindingFlags.NonPublic);
						key += _field.GetValue(obj).ToString();
						if(j < mkey.Length - 1){
							key += "_";
						}
					}
					dic.Add((K)Convert.ChangeType(key,typeof(K)) , obj);
				}
			}	

			return dic;
		}

		public static string ConvertBreakLine(ref string str){
			// Turns each "&n" marker into a newline, so "a&nb" becomes two lines.
			return Regex.Replace (str, "&n", "\n");
		}

		public static void ClearAllTableCache(){
			// Only types whose direct base is BaseData and that declare a public static ClearCache
			// are cleared; others, including indirect subclasses, are left alone.
			var types = Assembly.GetExecutingAssembly().GetTypes();
			for(int i = 0; i < types.Length; i ++){
				if (types [i].BaseType != null && types [i].BaseType.Equals (typeof(BaseData))) {
					MethodInfo mi = types [i].GetMethod ("ClearCache", BindingFlags.Static | BindingFlags.Public);
					if (mi != null) {
						Util.Log ("ClearAllTableCache:" + types[i].FullName);
						mi.Invoke (null, null);
					}
				}
			}
		}

		public static Dictionary<K,T> ReadTable<K,T>(string table,params string[] mkey){
			Dictionary<K,T> dic = new Dictionary<K, T> ();
			// Rows come from Resources under datas/; ReadCfgTable below does the same but reads
			// from cfg/.
			TextAsset tex = Resources.Load<TextAsset>("datas/" + table);
			if(tex != null){
				string datas = tex.text;
				ReadTable(ref datas,table,ref dic,mkey);
			}		
			return dic;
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
	}
}
