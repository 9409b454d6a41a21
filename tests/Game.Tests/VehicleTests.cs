using System.Linq;
using UnityEngine;
using VelroVex;
using Xunit;
using NB = NewBehaviourScript;

/// <summary>Vehicles on a flat 48×48 map or a generated world, driven tick by tick as NewBehaviourScript2.FixedUpdate drives them.</summary>
public class VehicleTests : System.IDisposable
{
    public void Dispose() => TestWorld.Vege();

    // a factory of the world as it started (Startutan72 counts those; while no more are open, none closes)
    static Factory Gyar(int idx, int tipus, int x, int y)
    {
        NB.epuletek[x][y] = 90000000 + idx * 100000 + tipus * 1000;
        Factory.kezdetiGyarakSzama++;
        return NB.gyarakTombje[idx] = Factory.create(new Vector3(x, 0, y), tipus, 8, idx);
    }

    // a station of kind t whose tiles run along +x from (x, y): epuletek gets kod + 10 * tile, talajok the slot (negative on water)
    static Station Allomas(int t, int kod, int hossz, int x, int y, int elojel = 1)
    {
        int s = NB.ujAllomasSorszama();
        for (int i = 0; i < hossz; i++) { NB.epuletek[x + i][y] = kod + 10 * i; NB.talajok[x + i][y] = (short)(elojel * (s + 1)); }
        var st = NB.allomaspok[s] = Station.create(new Vector3(x, 0, y), t);
        st.hanyadikVagyokAStationTombben = s;
        return st;
    }

    static void Viz(int x0, int y0, int x1, int y1)
    {
        for (int x = x0; x < x1; x++) for (int y = y0; y < y1; y++) NB.talajok[x][y] = -1;
    }

    static Hajo HajoDepobol(int hanyadik)
    {
        var h = NB.hajokTombje[hanyadik] = Hajo.create(3, NB.depok[0].position, true, null);
        h.hanyadikVagyokATombben = hanyadik;
        return h;
    }

    // open water x 6..40, y 6..14; an oil well west of it, a refinery east; docks at both ends; a ship depot in the middle
    static (Station kut, Station finomito) Kikotok()
    {
        TestWorld.Empty(48);
        Viz(6, 6, 40, 14);
        Gyar(0, 1, 4, 9);
        Gyar(1, 6, 41, 9);
        var s1 = Allomas(3, 30000, 3, 6, 9, -1);
        var s2 = Allomas(3, 30000, 3, 37, 9, -1);
        NB.epuletek[20][12] = 70000; NB.epuletek[21][12] = 70010;
        NB.talajok[20][12] = NB.talajok[21][12] = -1;
        NB.kieEzASzarItt[20][12] = NB.kieEzASzarItt[21][12] = 1;
        NB.depok[0] = Depo.create(new Vector3(20, 0, 12), 2, 1, 0);
        return (s1, s2);
    }

    [Fact]
    public void TruckCarriesCoalFromMineToPowerPlantAndEarns()
    {
        TestWorld.Empty(48);
        Gyar(0, 2, 10, 9);
        Gyar(1, 5, 30, 9);
        for (int x = 6; x <= 34; x++) NB.sinek[x][12] = 1100000;
        var a = Allomas(2, 90080, 1, 10, 12);
        var b = Allomas(2, 90080, 1, 30, 12);
        var t = NB.buszokTombje[0] = Bus.create(33, new Vector3(20, 0, 12), true, null);
        t.hanyadikVagyokATombben = 0;
        t.addStationToList(0, a); t.addStationToList(1, b);
        t.play();
        // the first trip finds the mine without a rating yet, so nothing waits; the second one loads
        for (int tick = 0; tick < 9000 && NB.evesKivonatoltAdatok[0][7] == 0; tick++)
        {
            t.updateBus0(); t.updateBus(true);
            if (tick % 20 == 0) TestWorld.Day();
        }
        Assert.Equal(25, b.aktualisHonapbanOsszesenKaptam[8] + b.elozoHonapbanOsszesenKaptam[8]);
        Assert.True(NB.evesKivonatoltAdatok[0][7] > 0);
    }

    [Fact]
    public void MineFillsItsServedStationOverAMonthAndGrowsWithAGoodRating()
    {
        TestWorld.Empty(48);
        var banya = Gyar(0, 2, 10, 9);
        var s = Allomas(2, 90080, 1, 10, 12);
        // a vehicle has loaded here once: the station's rating starts at 50
        s.haviMinimumAllitgato();
        float havi = banya.termeles[8];
        for (int nap = 0; nap < 30; nap++) TestWorld.Day();
        Assert.InRange(s.nalamVan[8], havi * 0.45f, havi * 0.6f);
        // the month closed after a pick-up that left nothing waiting: the rating rose by 10, and at 60 the mine makes 10% more
        Assert.Equal(60, banya.ep[0][8]);
        Assert.Equal(havi * 1.1f, banya.termeles[8], 3);
    }

    [Fact]
    public void ShipCarriesOilFromWellToRefineryAndEarns()
    {
        var (kut, finomito) = Kikotok();
        var h = HajoDepobol(0);
        h.addStationToList(0, kut); h.addStationToList(1, finomito);
        h.play();
        for (int tick = 0; tick < 10000 && NB.evesKivonatoltAdatok[0][9] == 0; tick++)
        {
            h.updateHajo(true);
            if (tick % 20 == 0) TestWorld.Day();
        }
        Assert.True(finomito.aktualisHonapbanOsszesenKaptam[10] + finomito.elozoHonapbanOsszesenKaptam[10] > 200);
        Assert.True(NB.evesKivonatoltAdatok[0][9] > 0);
    }

    [Fact]
    public void ShipWithNoWaterWayToItsStopStaysPaused()
    {
        Kikotok();
        Viz(2, 2, 5, 3);
        var to = Allomas(3, 30000, 3, 2, 2, -1);
        var h = HajoDepobol(0);
        h.addStationToList(0, to);
        Assert.True(h.play());
        Assert.Equal(-1, h.hanyadikMegallo);
        Assert.Contains(GenerateLevel.tombEddigiHirek.ToArray(), o => ((string)o).StartsWith("8,"));
    }

    // a diesel engine and two coal wagons (or the cars given) standing at (8, y) on a line from station (6, y) to station (36, y)
    static vonat VonatVonalon(int hanyadik, int y, params int[] kocsiTipusok)
    {
        for (int x = 4; x <= 42; x++) NB.sinek[x][y] = 100000;
        var a = Allomas(0, 10001, 3, 6, y);
        var b = Allomas(0, 10001, 3, 36, y);
        int[] kocsik = new int[18];
        System.Array.Fill(kocsik, -1);
        kocsik[0] = 0; kocsik[1] = kocsik[2] = 17;
        kocsiTipusok.CopyTo(kocsik, 1);
        var v = NB.vonatok[hanyadik] = vonat.create(kocsik, new Vector3(8, 0, y), true, null);
        v.hanyadikVagyokATombben = hanyadik;
        v.vonatTombertekekBeallitasa(new Vector3(8, 0, y));
        v.addStationToList(0, a); v.addStationToList(1, b);
        return v;
    }

    [Fact]
    public void TwoTrainsStartedTogetherBothFindTheirRoutesToTheNextStation()
    {
        TestWorld.Empty(48);
        vonat[] vonatok = { VonatVonalon(0, 10), VonatVonalon(1, 20) };
        foreach (var v in vonatok) Assert.False(v.play());
        // one train plans at a time (the search runs every other tick, as FixedUpdate runs it); each is at its first stop already, so its next is the second
        for (int tick = 0; tick < 2000 && System.Array.Exists(vonatok, v => v.aktualisCel != 1 || v.utvonalAKovetkezoAllomasigMIJONUTANA != 0); tick++)
        {
            if (tick % 2 == 0) vonat.utvonalAKovetkezoAllomasigUJ();
            foreach (var v in vonatok) v.updateVonat(NB.mapscroll, NB.sinek, NB.epuletek, NB.heig, true);
        }
        foreach (var v in vonatok)
        {
            Vector3 cel = v.aktualisUt[v.aktualisUt.Length - 1];
            Assert.Equal(v.getStationFromList(1).hanyadikVagyokAStationTombben + 1, NB.talajok[(int)cel.x][(int)cel.z]);
        }
        Assert.Equal(-1, vonat.utvonalAKovetkezoAllomasigMELYIKVONAT);
    }

    [Fact]
    public void TrainWithCoalWagonsCarriesCoalFromMineToPowerPlantAndEarns()
    {
        TestWorld.Empty(48);
        Gyar(0, 2, 7, 7);
        Gyar(1, 5, 37, 7);
        var v = VonatVonalon(0, 10);
        var b = v.getStationFromList(1);
        v.play();
        // the first arrival finds the mine without a rating yet, so nothing waits; a later one loads
        for (int tick = 0; tick < 40000 && NB.evesKivonatoltAdatok[0][6] == 0; tick++)
        {
            if (tick % 2 == 0) vonat.utvonalAKovetkezoAllomasigUJ();
            v.updateVonat(NB.mapscroll, NB.sinek, NB.epuletek, NB.heig, true);
            if (tick % 20 == 0) TestWorld.Day();
        }
        Assert.True(b.aktualisHonapbanOsszesenKaptam[8] + b.elozoHonapbanOsszesenKaptam[8] > 0);
        Assert.True(NB.evesKivonatoltAdatok[0][6] > 0);

        // a little of one accepted cargo ahead of a full load of another: each unloads at its own pace, all before the train leaves
        Gyar(2, 8, 37, 23);
        var w = VonatVonalon(1, 20, 25, 17, 17, 17, 17, 17, 17, 17, 17);
        w.mennyitSzallitunk[7] = 1; w.mennyitSzallitunk[8] = 320;
        w.play();
        bool pakolt = false;
        for (int tick = 0; tick < 40000 && !(pakolt && w.pakolunk == 0); tick++)
        {
            if (tick % 2 == 0) vonat.utvonalAKovetkezoAllomasigUJ();
            w.updateVonat(NB.mapscroll, NB.sinek, NB.epuletek, NB.heig, true);
            pakolt |= w.pakolunk > 0;
        }
        Assert.True(pakolt);
        Assert.Equal(0, w.mennyitSzallitunk[7] + w.mennyitSzallitunk[8]);
    }

    [Fact]
    public void ATrainAtARedSignalWhoseTileAnotherHoldsWaitsThenPlansAnew()
    {
        TestWorld.Empty(48);
        var v = VonatVonalon(0, 10);
        VonatVonalon(1, 20);
        // a signal at (20, 10), red for the way east; train 1's mark on its tile, the tile beyond it free
        NB.epuletek[20][10] = 300000100;
        v.play();
        int ott = 0;
        for (int tick = 0; tick < 20000 && (ott == 0 || (int)v.aktualisUt[v.holVagyunkAzUtunkon].x == 19); tick++)
        {
            if (tick % 2 == 0) vonat.utvonalAKovetkezoAllomasigUJ();
            NB.jarmuvekATerkepen[20][10] = 1002;
            v.updateVonat(NB.mapscroll, NB.sinek, NB.epuletek, NB.heig, true);
            if (v.aktualisUt != null && (int)v.aktualisUt[v.holVagyunkAzUtunkon].x == 19) ott++;
        }
        // it stood before the signal, planned anew and went on
        Assert.True(ott > 0);
        Assert.NotEqual(19, (int)v.aktualisUt[v.holVagyunkAzUtunkon].x);
    }

    [Fact]
    public void PlaneFliesPassengersBetweenTwoAirportsAndEarns()
    {
        TestWorld.Generated(300, 7);
        NB.jatekosPenze = 10000000;
        // an airport by each of two towns, where its search reaches their houses
        var repterek = new System.Collections.Generic.List<Station>();
        foreach (var t in NB.varosokTombje.Where(t => t != null).OrderByDescending(t => t.population))
        {
            if (repterek.Count == 2) break;
            if (repterek.Count == 1 && Vector3.Distance(repterek[0].position, new Vector3(t.pos.x, 0, t.pos.y)) <= 40) continue;
            for (int i = 0; i < 400; i++)
            {
                int d = TestWorld.Game.repterepitesfv(1, 0, (int)t.pos.x + i % 20 - 10, (int)t.pos.y + i / 20 - 10);
                if (d > -1 && NB.depok[d].myStation.myFactories.Length > 0) { repterek.Add(NB.depok[d].myStation); break; }
            }
        }
        Station a = repterek[0], b = repterek[1];
        var r = NB.repcsikTombje[0] = AirPlane.create(0, a.myDepo.position, true, null);
        r.hanyadikVagyokATombben = 0;
        r.addStationToList(0, a); r.addStationToList(1, b);
        r.play();
        for (int tick = 0; tick < 40000 && NB.evesKivonatoltAdatok[0][8] == 0; tick++)
        {
            r.updatePlane(NB.mapscroll, true);
            if (tick % 20 == 0) TestWorld.Day();
        }
        Assert.True(b.aktualisHonapbanOsszesenKaptam[0] + b.elozoHonapbanOsszesenKaptam[0] > 0);
        Assert.True(NB.evesKivonatoltAdatok[0][8] > 0);
    }

    [Fact]
    public void DeletedTrainTakesAllItsCarsAlong()
    {
        TestWorld.Empty(48);
        int[] kocsik = new int[18];
        System.Array.Fill(kocsik, 17);
        kocsik[0] = 0;
        var v = vonat.create(kocsik, new Vector3(8, 0, 10), true, null);
        v.deleteVonat();
        Engine.Frame();
        Assert.All(v.kocsiObjektumok, k => Assert.True(k == null));
    }

    [Fact]
    public void DeletingAStopFromAFullScheduleClearsTheLastSlot()
    {
        TestWorld.Empty(48);
        var t = Bus.create(33, new Vector3(20, 0, 12), true, null);
        for (int i = 0; i < 32; i++) t.addStationToList(i, Station.create(new Vector3(i, 0, 1), 2));
        t.deleteStation(0);
        Assert.Null(t.getStationFromList(31));
        Assert.Equal(31, t.stationCount);
    }
}
