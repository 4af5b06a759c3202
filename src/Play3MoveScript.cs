using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls the rows of Play3Script, which sits on the same object. A row that falls below Button100
/// with a black tile still on it was missed; any other row goes back to the top with the tiles of
/// the song step it now stands for, or all white when that step is a rest.
/// </summary>
public class Play3MoveScript : MonoBehaviour {

    Play3Script ps;
    GameObject gox;
    GameObject gox100;
    Image imx;
    Vector3 Vt3Tam;

    void Start()
    {
        ps = GetComponent<Play3Script>();
        gox100 = GameObject.Find("Button100");
    }

    void Update()
    {
        if (!ps.BatDau || ps.KetThuc)
        {
            return;
        }
        // Speed is in pixels a second, and it is 0 once a round ends.
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i);
            Vt3Tam = gox.transform.position;
            Vt3Tam.y -= ps.Speed * Time.deltaTime;
            gox.transform.position = Vt3Tam;
        }
        // Row g is Button g to g + 3, and Button n is in column ((n - 1) % 4) + 1.
        for (int g = 1; g < 21; g += 4)
        {
            gox = GameObject.Find("Button" + g);
            if (gox.transform.position.y >= gox100.transform.position.y)
            {
                continue;
            }
            for (int i = g; i < g + 4; i++)
            {
                imx = GameObject.Find("Button" + i).GetComponent<Image>();
                // A black tile left on the row was missed. Play3Script's Update puts the row back at
                // the bottom, ends the round and blinks the tile.
                if (imx.sprite == ps.BlackS)
                {
                    ps.NhomBi = g;
                    ps.ButtonBiBlink = "Button" + i;
                    ps.MauBiBlink = ps.BlackS;
                    ps.Speed = 0;
                    ps.KTChuyenNguoc = true;
                    return;
                }
            }
            // kcc brings the row back one row above the top one, white, for the next song step.
            for (int i = g; i < g + 4; i++)
            {
                gox = GameObject.Find("Button" + i);
                Vt3Tam = gox.transform.position;
                Vt3Tam.y += ps.kcc;
                gox.transform.position = Vt3Tam;
                gox.GetComponent<Image>().sprite = ps.WhiteS;
            }
            if (ps.BienChayMau < ps.DoDaiBai - 1)
            {
                ps.BienChayMau++;
            }
            else
            {
                ps.BienChayMau = 0;
            }
            // A rest stays an all-white row; FixBienChaySpace passes over it on the next tap.
            if (ps.BaiDuocChon[ps.BienChayMau] == string.Empty)
            {
                continue;
            }
            // Each black tile takes the next column of RanDArray, which wraps after entry 100.
            for (int k = 0; k < ps.MotHai[ps.BienChayMau]; k++)
            {
                if (ps.PosRD < 100)
                {
                    ps.PosRD++;
                }
                else
                {
                    ps.PosRD = 0;
                }
                GameObject.Find("Button" + (g + ps.RanDArray[ps.PosRD] - 1)).GetComponent<Image>().sprite = ps.BlackS;
            }
        }
    }
}
