/// <summary>
/// Converts numbers to and from fixed-size byte arrays: asc true puts the most significant byte
/// first, and false puts the least significant byte first. Floats are carried as an int of
/// hundredths, so getFloat undoes getBytes(float) to two decimal places.
/// </summary>
public class TypeConvert{
	
	public static byte[] getBytes(float s, bool asc){
		// Keeps two decimal places by scaling to hundredths and rounding to the nearest, so
		// 1.239 becomes 124 and -1.239 becomes -124.
		int i = (int)System.Math.Round(s*100, System.MidpointRounding.AwayFromZero);
		
		return TypeConvert.getBytes(i,asc);
	}

	/// <summary>
	/// Reads the int written by getBytes(float) and divides it by 100, so 124 gives 1.24.
	/// </summary>
	public static float getFloat(byte[] buf, bool asc){
		int t = TypeConvert.getInt(buf,asc);
		float tmp = (float)t;
		return tmp/100;
	}



	public static byte[] getBytes(short s, bool asc){
		byte[] buf = new byte[2];
		if(asc){
			for(int ind=buf.Length-1;ind>=0;ind--){
				buf[ind] = (byte)(s&0x0ff);
				s = (short)(s>>8);
			}
		}else{
			for(int ind=0;ind<buf.Length;ind++){
				buf[ind] = (byte)(s&0x0ff);
				s = (short)(s>>8);
			}
		}
		return buf;
	}

	public static byte[] getBytes(int s, bool asc){
		byte[] buf = new byte[4];
		if(asc){
			// With asc true, 258 gives {0,0,1,2}; with asc false it gives {2,1,0,0}. The shift is
			// arithmetic, so negative values still emit their two's-complement bytes.
			for(int ind=buf.Length-1;ind>=0;ind--){
				buf[ind] = (byte)(s&0x0ff);
				s = (int)(s>>8);
			}
		}else{
			for(int ind=0;ind<buf.Length;ind++){
				buf[ind] = (byte)(s&0x0ff);
				s = (int)(s>>8);
			}
		}
		return buf;
	}
	public static byte[] getBytes(long s, bool asc){
		byte[] buf = new byte[8];
		if(asc){
			for(int ind=buf.Length-1;ind>=0;ind--){
				buf[ind] = (byte)(s&0x0ff);
				s = (long)(s>>8);
			}
		}else{
			for(int ind=0;ind<buf.Length;ind++){
				buf[ind] = (byte)(s&0x0ff);
				s =(long) (s>>8);
			}
		}
		return buf;
	}

	public static short getShort(byte[] buf,bool asc) {
		short r = 0;
		if (!asc) {
			// Without asc, the last byte is the most significant, so it is folded in first.
			for (int i = buf.Length - 1; i >= 0; i--) {
				r <<= 8;
				r |= (short)(buf[i] & 0x00ff);
			}
		} else {
			for (int i = 0; i < buf.Length; i++) {
				r <<= 8;
				r |= (short)(buf[i] & 0x00ff);
			}
			
		}
		return r;
	}
	public static int getInt(byte[] buf,bool asc) {
		int r = 0;
		if (!asc) {
			for (int i = buf.Length - 1; i >= 0; i--) {
				r <<= 8;
				r |= (buf[i] & 0x000000ff);
			}
		} else {
			// Each step shifts the result left one byte, so from a longer array only the last four
			// bytes survive.
			for (int i = 0; i < buf.Length; i++) {
				r <<= 8;
				r |= (buf[i] & 0x000000ff);
			}
			
		}
		return r;
	}
	public static long getLong(byte[] buf,bool asc) {
		long r = 0;
		if (!asc) {
			for (int i = buf.Length - 1; i >= 0; i--) {
				r <<= 8;
				r |= (buf[i] & 0x000000ff);
			}
		} else {
			for (int i = 0; i < buf.Length; i++) {
				r <<= 8;
				r |= (buf[i] & 0x000000ff);
			}
			
		}
		return r;
	}
	
}
