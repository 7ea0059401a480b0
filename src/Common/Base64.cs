/*
 * Converts strings to and from Base64 through a given text encoding, or UTF-8 by default, and
 * returns the input unchanged when conversion fails.
 */
using System;

namespace Common{
public sealed class Base64{	
	
//编码
	public static string EncodeBase64(System.Text.Encoding encode,string source){
		string result=source;
		// This call is outside the try block, so encoding exceptions reach the caller.
		var bytes = encode.GetBytes(source);
		try{
			result=Convert.ToBase64String(bytes);
		}catch{
			result=source;
		}
		return result;
	}

	public static string EncodeBase64(string source){
		return EncodeBase64(System.Text.Encoding.UTF8,source);
	}
	
//解码
	public static string DecodeBase64(System.Text.Encoding encode,string result){
		string decode=string.Empty;
		try{
			// Malformed Base64 lands in the catch, so the input comes back as is and looks the
			// same as a successful decode.
			var bytes = Convert.FromBase64String(result);
			decode = encode.GetString(bytes);
		}
		catch{
			decode=result;
		}
		return decode;
	}
	
	public static string DecodeBase64(string result){
		return DecodeBase64(System.Text.Encoding.UTF8,result);
	}
}
}
