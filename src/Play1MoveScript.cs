using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Scrolls the rows of Play1Script, which sits on the same object. A row that falls below Button100
/// with a dark tile still on it was missed; any other row goes back to the top with the tiles of the
/// song step it now stands for.
/// </summary>
public class Play1MoveScript : MonoBehaviour
{
	Play1Script ps;
	GameObject gox;GameObject gox100;
	Image imx;
	Vector3 Vt3Tam;

	void Start()
	{ps=GetComponent<Play1Script>();gox100=GameObject.Find("Button100");}

	void Update()
	{ if(ps.BatDau==true&&ps.KetThuc==false)
	{
		// Speed is in pixels a second, and it is 0 once a round ends.
		for(int i=1;i<21;i=i+1)
		{gox=GameObject.Find("Button"+i.ToString());Vt3Tam=gox.transform.position;Vt3Tam.y=Vt3Tam.y-ps.Speed*Time.deltaTime;gox.transform.position=Vt3Tam;}

		// Row g is Button g to g+3, and Button n is in column ((n-1)%4)+1.
		for(int g=1;g<21;g=g+4)
		{gox=GameObject.Find("Button"+g.ToString());
			if(gox.transform.position.y<gox100.transform.position.y)
			{
				for(int i=g;i<g+4;i=i+1)
				{imx=GameObject.Find("Button"+i.ToString()).GetComponent<Image>();
					// A dark tile left on the row was missed. Play1Script's Update puts the row back
					// at the bottom, ends the round and blinks the tile.
					if(imx.sprite==ps.BlackS)
					{ps.NhomBi=g;ps.ButtonBiBlink="Button"+i.ToString();ps.MauBiBlink=ps.BlackS;ps.Speed=0;ps.KTChuyenNguoc=true;return;}
				}
				// kcc brings the row back one row above the top one, white, for the next song step.
				for(int i=g;i<g+4;i=i+1)
				{gox=GameObject.Find("Button"+i.ToString());Vt3Tam=gox.transform.position;Vt3Tam.y=Vt3Tam.y+ps.kcc;gox.transform.position=Vt3Tam;
					gox.GetComponent<Image>().sprite=ps.WhiteS;}
				if(ps.BienChayMau<ps.DoDaiBai-1)
				{ps.BienChayMau=ps.BienChayMau+1;}
				else
				{ps.BienChayMau=0;}
				// Each dark tile takes the next column of RanDArray, which wraps after entry 100.
				for(int k=0;k<ps.MotHai[ps.BienChayMau];k=k+1)
				{if(ps.PosRD<100)
					{ps.PosRD=ps.PosRD+1;}
					else
					{ps.PosRD=0;}
					GameObject.Find("Button"+(g+ps.RanDArray[ps.PosRD]-1).ToString()).GetComponent<Image>().sprite=ps.BlackS;
				}
			}
		}
	}}
}
