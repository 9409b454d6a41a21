using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GamePlayer;
using UnityEngine;
using Xunit;

/// <summary>The depot screen and the bank in a new game from the start (one game for the class: its world takes ~700 frames).
/// The depot lays out on a 640-high canvas, 1.2 screen pixels a unit at 1024×768: vehicle rows from y 77 down, 74 apart.</summary>
public class DepotBankTests : IClassFixture<NewGame>
{
    readonly NewGame g;
    readonly Player p;
    public DepotBankTests(NewGame game) { g = game; p = game.P; }

    static float Money { get => NewBehaviourScript.jatekosPenze; set => NewBehaviourScript.jatekosPenze = value; }
    static string[] Inapp => languageJajNeMa.inappLang[NewBehaviourScript.nyelvSet];
    static bool BankOpen => UnityEngine.Object.FindObjectsOfType<virtualBankScript>()[0].enabled;
    static int Buses => NewBehaviourScript.buszokTombje.Count(b => b != null);

    void Tap(string kind, string text)
    {
        var d = Engine.Drawn.Last(x => x.kind == kind && x.text == text);
        p.Execute(FormattableString.Invariant($"tap {d.rect.center.x} {d.rect.center.y}"));
    }

    /// <summary>Opens a new depot (0 train, 1 road) as a tap on it on the map does (NewBehaviourScript.MapTouchInput): its right-hand list
    /// entry, then depoOn; depoOn2 hands it to DepoScript on the next step.</summary>
    void Open(int type)
    {
        var nbs = UnityEngine.Object.FindObjectsOfType<NewBehaviourScript>()[0];
        int i = Array.IndexOf(NewBehaviourScript.depok, null), m = NewBehaviourScript.mapsize / 2;
        var d = NewBehaviourScript.depok[i] = VelroVex.Depo.create(new Vector3(m, 0, m), type, 1, i);
        NewBehaviourScript.jobboldaliElem.uj(new[] { 27, 3 }[type], i);   // HELIKOPTERADD, 3: the list kinds of depots
        typeof(NewBehaviourScript).GetMethod("depoOn", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nbs, new object[] { d });
        p.Execute("frames 3");
        Assert.True(UnityEngine.Object.FindObjectsOfType<DepoScript>()[0].enabled);
    }

    /// <summary>Picks the first type of the list and returns its bus type.</summary>
    int PickBusType()
    {
        var row = Engine.Drawn.First(d => d.kind == "Label" && d.rect.x > 700 && Array.IndexOf(VelroVex.Bus.Types, d.text) >= 0);
        Tap("Label", row.text);
        return Array.IndexOf(VelroVex.Bus.Types, row.text);
    }

    void Leave()
    {
        Tap("DrawTexture", "infoKepernyoIphonehozPlusz/close_ip");
        p.Execute("frames 2");
        Assert.False(UnityEngine.Object.FindObjectsOfType<DepoScript>()[0].enabled);
        Assert.Equal("", g.Err.ToString());
    }

    [Fact]
    public void BuyingABusTakesItsPriceAndSellingReturnsPriceTimesCondition()
    {
        Open(1);
        Money = 100000;
        int t = PickBusType(), price = VelroVex.Bus.buszTipusTulajdonsagai[t][3];
        Tap("DrawTexture", "Depo/Buy");
        p.Execute("frames 2");
        var bus = NewBehaviourScript.buszokTombje.Last(b => b != null);
        Assert.Equal(100000 - price, Money);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == bus.egyediAzonosito + ".");

        p.Execute("tap 300 110");   // the first vehicle row
        Tap("DrawTexture", "Depo/SellOne");
        Assert.Equal(100000 - price + (int)(price * bus.allapot * 0.01f), Money);
        Assert.DoesNotContain(bus, NewBehaviourScript.buszokTombje);
        Leave();
    }

    [Fact]
    public void DuplicatePaysThePriceAndWithoutMoneyOpensTheBankKeepingTheSelection()
    {
        Open(1);
        Money = 100000;
        int price = VelroVex.Bus.buszTipusTulajdonsagai[PickBusType()][3], n = Buses;
        Tap("DrawTexture", "Depo/Buy");
        p.Execute("tap 300 110");
        Tap("DrawTexture", "Depo/Duplicate");
        Assert.Equal((n + 2, 100000 - 2 * price), (Buses, Money));

        p.Execute("tap 300 110");
        Money = price;              // the price exactly is not enough
        Tap("DrawTexture", "Depo/Duplicate");
        p.Execute("frames 1");
        Assert.True(BankOpen);
        Assert.Equal((1, n + 2, (float)price), (virtualBankScript.windowType, Buses, Money));
        Assert.Contains(Engine.Drawn, d => d.text == "Depo/Play_B" && d.rect.y > 77 && d.rect.y < 150);   // still the first row
        Tap("Label", Inapp[8]);     // continue
        Assert.False(BankOpen);
        Leave();
    }

    [Fact]
    public void APackBoughtForGameMoneyMakesItsTrainsAvailable()
    {
        Open(0);
        Money = 6000000;
        Assert.False(VelroVex.vonat.megjelentMarVonat(15));
        Tap("DrawTexture", "depoinfoinapp/Unlock_ipad");
        Assert.Equal(2, virtualBankScript.windowType);
        Tap("Button", Inapp[18]);   // the steam pack, tab 0
        Assert.True(Enumerable.Range(10, 6).All(VelroVex.vonat.megjelentMarVonat));
        Assert.Equal(1000000, Money);
        Tap("Button", languageJajNeMa.strBack[NewBehaviourScript.nyelvSet]);
        p.Execute("frames 1");
        Assert.False(BankOpen);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == VelroVex.vonat.Types[15]);
        Leave();
    }

    static object Depo(string field) => typeof(DepoScript).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    /// <summary>Taps the centre of a depot button (layout units, float2015 screen pixels a unit), shifted as its list is.</summary>
    void TapButton(float[] b, float dx, float dy)
    {
        float f = (float)Depo("float2015");
        p.Execute(FormattableString.Invariant($"tap {(b[0] + dx + b[2] / 2) * f} {(b[1] + dy + b[3] / 2) * f}"));
    }

    /// <summary>Taps the first row of the type list whose train type is a head (true) or a car (false); returns the type.</summary>
    int PickTrainType(bool head)
    {
        var tipusok = (System.Collections.Generic.List<VelroVex.vechile>)Depo("tipushozJarmuvekListaja");
        int j = tipusok.FindIndex(v => (VelroVex.vonat.vonatTipusTulajdonsagai[v.szerelvenyElemekTipusai[0]][0] != -1) == head);
        TapButton(((float[][])Depo("tipushozGombok"))[j], 0, (float)Depo("teljesEltolasTipus"));
        return tipusok[j].szerelvenyElemekTipusai[0];
    }

    void TapCar(int train, int slot)
    {
        var eltolas = (Vector2)Depo("teljesEltolasJarmu");
        TapButton(((float[][])Depo("jarmuvekhezGombok"))[train * DepoScript.maximalisVonatHossz + slot], eltolas.x, eltolas.y);
    }

    [Fact]
    public void AHeadPutInFrontOfATrainsCarsIsPaidFor()
    {
        Open(0);
        Money = 10000000;
        int fej = PickTrainType(true);
        Tap("DrawTexture", "Depo/Buy");
        PickTrainType(false);
        Tap("DrawTexture", "Depo/Buy");                  // the car joins the new train
        TapCar(0, 0);
        Tap("DrawTexture", "Depo/SellOne");              // the head sold: the car is left alone
        var vonat = ((System.Collections.Generic.List<VelroVex.vechile>)Depo("jarmuvekListaja"))[0];
        Assert.Equal(-1, VelroVex.vonat.vonatTipusTulajdonsagai[vonat.szerelvenyElemekTipusai[0]][0]);
        TapCar(0, 0);
        PickTrainType(true);
        float penz = Money;
        Tap("DrawTexture", "Depo/Buy");                  // a head goes in front of the selected car
        Assert.Equal(fej, vonat.szerelvenyElemekTipusai[0]);
        Assert.Equal(penz - VelroVex.vonat.vonatTipusTulajdonsagai[fej][3], Money);
        Leave();
    }

    [Fact]
    public void RealMoneyBuyButtonsLeaveTheBalancesUnchanged()
    {
        Open(1);
        Money = 10;
        PickBusType();
        Tap("DrawTexture", "Depo/Buy");
        p.Execute("frames 1");
        Assert.True(BankOpen);
        int zollars = PlayerPrefs.GetInt("zollars");
        var buy = Engine.Drawn.Where(d => d.kind == "Label" && d.text == "BUY").ToArray();
        Assert.Equal(4, buy.Length);
        foreach (var b in buy) p.Execute(FormattableString.Invariant($"tap {b.rect.center.x} {b.rect.center.y}"));
        p.Execute("frames 5");
        Assert.Equal((zollars, 10f, true), (PlayerPrefs.GetInt("zollars"), Money, BankOpen));
        Assert.False(PlayerPrefs.HasKey("station"));
        Tap("Label", Inapp[8]);
        Leave();
    }

    [Fact]
    public void StoredCurrencyMovesIntoGameCashAMillionATap()
    {
        PlayerPrefs.SetInt("zollars", 1000000);   // as a past purchase left it
        Open(1);
        Money = 10;
        PickBusType();
        Tap("DrawTexture", "Depo/Buy");
        p.Execute("frames 1");
        Tap("Label", Inapp[9]);
        Assert.Equal((1000010f, 0), (Money, PlayerPrefs.GetInt("zollars")));
        Tap("Label", Inapp[9]);     // less than a million left: no transfer
        Assert.Equal(1000010f, Money);
        Tap("Label", Inapp[8]);
        Assert.Equal(0, NewBehaviourScript.virtualisEgyenleg);
        Assert.Contains(Engine.Drawn, d => d.kind == "Label" && d.text == "1,000,010");
        Leave();
    }
}
