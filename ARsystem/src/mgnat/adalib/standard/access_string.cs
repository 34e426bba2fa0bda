/*
 * Serializable class pairing a public byte array with two integer fields.
 */
namespace mgnat.adalib.standard
{
    [System.Serializable]
    #line 3 "standard-a-strunb.ads"
	public class access_string {

    #line 20 "standard-a-strunb.ads"
		public byte[] all;
		public int first;
		public int last;
	}
}
