/*
 * Saves and loads game state as plain text files under datapath/mentes, where every value is
 * followed by a double-quote delimiter and each array is written as its length followed by its
 * items. Each loader splits the file on that delimiter and walks a running index in exactly the
 * order the matching save wrote it. The file also formats dates by the selected language and
 * shortens money amounts. It sets sound mute and ambient volumes and checks whether a depot's exit
 * tile lets a vehicle out. It re-rolls the yearly per-distance cargo payment table and nulls
 * static references.
 */
using UnityEngine;
using System.Collections;
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.Text ;

public partial class NewBehaviourScript : MonoBehaviour {
    /// <summary>
    /// Builds one text blob for every computer opponent and writes it to mentes/2, overwriting any
    /// earlier file. Any reader has to consume the fields in exactly this order, because nothing
    /// but position tells them apart.
    /// </summary>
    public void saveAI() {
        System.Text.StringBuilder tosave = new System.Text.StringBuilder("");

        // The opponent count comes first so a reader knows how many per-opponent blocks follow.
        tosave.Append(mainMenuScript.ellenfelekSzama).Append('"');

        for (int xxx=0; xxx<mainMenuScript.ellenfelekSzama; ++xxx) {
            // AiPlayer.players and AiPlayer.enabledAi are static, so the same two values are
            // repeated at the head of every opponent's block. After them come that opponent's
            // scalar fields, with maxEgySikHely converted through Vector2ToString.
            tosave.Append(AiPlayer.players).Append('"').Append(AiPlayer.enabledAi).Append('"').Append(pc[xxx].myId).Append('"').Append(pc[xxx].aiName).Append('"').Append(pc[xxx].prt).Append('"').Append(pc[xxx].allomasCount).Append('"').Append(pc[xxx].buszDepoCount).Append('"').Append(pc[xxx].vonatAllomasCount).Append('"').Append(pc[xxx].buszCount).Append('"').Append(pc[xxx].vonatCount).Append('"').Append(pc[xxx].doTheSearch).Append('"').Append(pc[xxx].canIBuy).Append('"').Append(pc[xxx].dir1).Append('"').Append(pc[xxx].dir2).Append('"').Append(pc[xxx].nextClosest).Append('"').Append(pc[xxx].myHP).Append('"').Append(pc[xxx].wayOutMod).Append('"').Append(pc[xxx].nextMove).Append('"').Append(pc[xxx].retry).Append('"').Append(pc[xxx].reTimes).Append('"').Append(pc[xxx].whatToDo).Append('"').Append(pc[xxx].days).Append('"').Append(pc[xxx].lastDay).Append('"').Append(pc[xxx].getThisDay).Append('"').Append(pc[xxx].preBuild).Append('"').Append(pc[xxx].slow).Append('"').Append(pc[xxx].repcsiCount).Append('"').Append(pc[xxx].hajoCount).Append('"').Append(pc[xxx].hajoProbaCount).Append('"').Append(pc[xxx].hajoHonnan).Append('"').Append(pc[xxx].hajoHova).Append('"').Append(pc[xxx].hajoHaNemJo).Append('"').Append(pc[xxx].maxEgySikDb).Append('"').Append(Vector2ToString(pc[xxx].maxEgySikHely)).Append('"').Append(pc[xxx].maxEgySikMag).Append('"').Append(pc[xxx].maxEgySikMag).Append('"').Append(pc[xxx].maxEgySikX).Append('"').Append(pc[xxx].maxEgySikY).Append('"').Append(pc[xxx].repcsiElsoVaros).Append('"').Append(pc[xxx].repcsiMasodikVaros).Append('"').Append(pc[xxx].repterProbaCount).Append('"');
            // Every array from here on is written with its length first, so a reader can size it
            // before reading the items.
            tosave.Append(pc[xxx].buszAllomasaim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].buszAllomasaim.Length; ++yyy) {
                tosave.Append(pc[xxx].buszAllomasaim[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].buszDepoim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].buszDepoim.Length; ++yyy) {
                tosave.Append(pc[xxx].buszDepoim[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].vonatAllomasaim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].vonatAllomasaim.Length; ++yyy) {
                tosave.Append(pc[xxx].vonatAllomasaim[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].buszaim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].buszaim.Length; ++yyy) {
                tosave.Append(pc[xxx].buszaim[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].vonataim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].vonataim.Length; ++yyy) {
                tosave.Append(pc[xxx].vonataim[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].wasClosest.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].wasClosest.Length; ++yyy) {
                tosave.Append(pc[xxx].wasClosest[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].repteretMarProbaltunkLerakni.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].repteretMarProbaltunkLerakni.Length; ++yyy) {
                tosave.Append(pc[xxx].repteretMarProbaltunkLerakni[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].repterHelyX.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].repterHelyX.Length; ++yyy) {
                tosave.Append(pc[xxx].repterHelyX[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].repterHelyY.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].repterHelyY.Length; ++yyy) {
                tosave.Append(pc[xxx].repterHelyY[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].repterMelyik.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].repterMelyik.Length; ++yyy) {
                tosave.Append(pc[xxx].repterMelyik[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].repterMaxEgySikDb.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].repterMaxEgySikDb.Length; ++yyy) {
                tosave.Append(pc[xxx].repterMaxEgySikDb[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].reptermaxEgySikMag.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].reptermaxEgySikMag.Length; ++yyy) {
                tosave.Append(pc[xxx].reptermaxEgySikMag[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].hajotMarProbaltunkLerakni.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].hajotMarProbaltunkLerakni.Length; ++yyy) {
                tosave.Append(pc[xxx].hajotMarProbaltunkLerakni[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].hajoim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].hajoim.Length; ++yyy) {
                tosave.Append(pc[xxx].hajoim[yyy]).Append('"');
            }
            tosave.Append(pc[xxx].repcsijeim.Length).Append('"');
            for (int yyy=0; yyy<pc[xxx].repcsijeim.Length; ++yyy) {
                tosave.Append(pc[xxx].repcsijeim[yyy]).Append('"');
            }
            // The search path is stored by following parent links from currentN back to the node
            // with no parent, one position per node, and it ends with the FUSSELVELE marker. When
            // currentN is empty, the single token NULL is written instead and no marker follows.
            if (pc[xxx].currentN==null) {
                tosave.Append("NULL").Append('"');
            }
            else {
                AiPlayer.Node currentAtmp = pc[xxx].currentN;
                while (currentAtmp!=null) {
                    tosave.Append(Vector2ToString(currentAtmp.pos)).Append('"');
                    currentAtmp = currentAtmp.parent;
                }
                tosave.Append("FUSSELVELE").Append('"');
            }
        }
        System.IO.File.WriteAllText(datapath+"/mentes/2" , tosave.ToString());
    }
    
     /// <summary>
     /// Writes the news counters and the news list to mentes/1 in the layout that loadHirek reads:
     /// hanyadikHir, holTartkHir, the list count, then each entry.
     /// </summary>
     public void saveHirek() {
        System.Text.StringBuilder tosave = new System.Text.StringBuilder("");

        tosave.Append(GenerateLevel.hanyadikHir).Append("\"").Append(GenerateLevel.holTartkHir).Append("\"");

        tosave.Append(GenerateLevel.tombEddigiHirek.Count).Append("\"");
        for (int xxx=0; xxx<GenerateLevel.tombEddigiHirek.Count; ++xxx) {
            // Entries are written through their ToString, so whatever type they hold, they come
            // back from loadHirek as strings.
            tosave.Append(GenerateLevel.tombEddigiHirek[xxx]).Append("\"");
        }
        System.IO.File.WriteAllText(datapath + "/mentes/1", tosave.ToString());
     }
     
       /// <summary>
       /// Restores the news state written by saveHirek and replaces tombEddigiHirek with a new list
       /// instead of appending to the old one.
       /// </summary>
       public void loadHirek()
       {
        // The trailing delimiter leaves one empty element at the end, which is never read because
        // the loop is driven by the stored count. For example, 3"5"1"abc" splits to 3, 5, 1, abc
        // and an empty string, giving hanyadikHir 3, holTartkHir 5 and one entry "abc".
        betoltott = System.IO.File.ReadAllText(datapath + "/mentes/1", System.Text.Encoding.UTF8).Split('\"');
        int currentN=0;

        GenerateLevel.hanyadikHir = int.Parse(betoltott[0]);
        GenerateLevel.holTartkHir = int.Parse(betoltott[1]);
        currentN = 2;

        int tomb3Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        GenerateLevel.tombEddigiHirek = new ArrayList();
        for (int p = 0; p < tomb3Hossza; ++p)
        {
            GenerateLevel.tombEddigiHirek.Add(betoltott[currentN]);
            currentN++;
        }
       }
     
     /// <summary>
     /// Writes mission state to mentes/0 as six header integers followed by eleven length-prefixed
     /// arrays, in the order loadMissions reads them back.
     /// </summary>
     public void saveMissions () 
     {
        System.Text.StringBuilder tosave = new System.Text.StringBuilder("");
        tosave.Append(playerLevel).Append("\"").Append(noOfMissions).Append("\"").Append(noOfTypes).Append("\"").Append(reachMoney).Append("\"").Append(aktMission).Append("\"").Append(startDate).Append("\"");
        tosave.Append(missionProgress.Length).Append("\"");
        for (int xxx=0; xxx<missionProgress.Length; ++xxx) {
            tosave.Append(missionProgress[xxx]).Append("\"");
        }
        tosave.Append(buySthg.Length).Append("\"");
        for (int xxx=0; xxx<buySthg.Length; ++xxx) {
            tosave.Append(buySthg[xxx]).Append("\"");
        }
        tosave.Append(reachDb.Length).Append("\"");
        for (int xxx=0; xxx<reachDb.Length; ++xxx) {
            tosave.Append(reachDb[xxx]).Append("\"");
        }

        tosave.Append(missions.Length).Append("\"");
        for (int xxx=0; xxx<missions.Length; ++xxx) {
            tosave.Append(missions[xxx]).Append("\"");
        }
        
        // Factory references are not serialised themselves; only their hanyadikVagyokATombben
        // index is written, or NULL for an empty slot. loadMissions turns the index back into an
        // object.
        tosave.Append(place1.Length).Append("\"");
        for (int xxx=0; xxx<place1.Length; ++xxx) {
            if (place1[xxx]==null)
                tosave.Append("NULL").Append("\"");
            else
                tosave.Append(place1[xxx].hanyadikVagyokATombben).Append("\"");
        }

        tosave.Append(place2.Length).Append("\"");
        for (int xxx=0; xxx<place2.Length; ++xxx) {
            tosave.Append(Vector3ToString(place2[xxx])).Append("\"");
        }

        tosave.Append(temp1.Length).Append("\"");
        for (int xxx=0; xxx<temp1.Length; ++xxx) {
            tosave.Append(temp1[xxx]).Append("\"");
        }
        
        tosave.Append(noOfComplete.Length).Append("\"");
        for (int xxx=0; xxx<noOfComplete.Length; ++xxx) {
            tosave.Append(noOfComplete[xxx]).Append("\"");
        }

        tosave.Append(lastMissions.Length).Append("\"");
        for (int xxx=0; xxx<lastMissions.Length; ++xxx) {
            tosave.Append(lastMissions[xxx]).Append("\"");
        }
        tosave.Append(place1_ToFactory.Length).Append("\"");
        for (int xxx=0; xxx<place1_ToFactory.Length; ++xxx) {
            if (place1_ToFactory[xxx]==null)
                tosave.Append("NULL").Append("\"");
            else
                tosave.Append(place1_ToFactory[xxx].hanyadikVagyokATombben).Append("\"");
        }
        tosave.Append(place2_ToFactory.Length).Append("\"");
        for (int xxx=0; xxx<place2_ToFactory.Length; ++xxx) {
            tosave.Append(place2_ToFactory[xxx]).Append("\"");
        }

        System.IO.File.WriteAllText(datapath + "/mentes/0", tosave.ToString());
    }
    
    /// <summary>
    /// Preconditions: varosGyarakTombje, gyarakTombje and placePacks must already be filled for the
    /// loaded level. The saved factory indexes are resolved against those arrays and rows of
    /// placePacks, both keyed by aktMission.
    /// </summary>
    public void loadMissions()
    {
        betoltott = System.IO.File.ReadAllText(datapath + "/mentes/0", System.Text.Encoding.UTF8).Split('\"');
        int currentN=0;

        playerLevel = int.Parse(betoltott[0]);
        noOfMissions = int.Parse(betoltott[1]);
        noOfTypes = int.Parse(betoltott[2]);
        reachMoney = int.Parse(betoltott[3]);
        aktMission = int.Parse(betoltott[4]);
        startDate = int.Parse(betoltott[5]);
        
        // The six header values occupy indexes 0 to 5, so the first array length is at index 6.
        currentN = 6;

        int tomb1Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        missionProgress = new int[tomb1Hossza];
        for (int p = 0; p < tomb1Hossza; ++p)
        {
            missionProgress[p] = int.Parse(betoltott[currentN]);
            currentN++;
        }

        int tomb2Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        buySthg = new int[tomb2Hossza];
        for (int p = 0; p < tomb2Hossza; ++p)
        {
            buySthg[p] = int.Parse(betoltott[currentN]);
            currentN++;
        }

        int tomb3Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        reachDb = new int[tomb3Hossza];
        for (int p = 0; p < tomb3Hossza; ++p)
        {
            reachDb[p] = int.Parse(betoltott[currentN]);
            currentN++;
        }

        int tomb4Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        missions = new int[tomb4Hossza];
        for (int p = 0; p < tomb4Hossza; ++p)
        {
            missions[p] = int.Parse(betoltott[currentN]);
            currentN++;
        }

        int tomb5Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        // Which array a saved index points into is decided from placePacks[aktMission, p], not
        // from the file. A negative pack gives null, values up to 3 use varosGyarakTombje, and
        // values from VASUTIHIDEPITES up to gyarSzam reuse the previous slot's factory without
        // reading the saved index. Everything else uses gyarakTombje.
        place1 = new VelroVex.Factory[tomb5Hossza];
        for (int p = 0; p < tomb5Hossza; ++p)
        {
            if (betoltott[currentN] == "NULL")
                place1[p] = null;
            else
            {
                if (placePacks[ aktMission, p] < (0))
                    place1[p] = null;
                else
                {
                    if (placePacks[aktMission, p] <= (3))
                        place1[p] = varosGyarakTombje[int.Parse(betoltott[currentN])];
                    else if (placePacks[aktMission, p] >= (VASUTIHIDEPITES) && placePacks[aktMission, p] < (gyarSzam))
                        place1[p] = place1[p - 1];
                    else
                        place1[p] = gyarakTombje[int.Parse(betoltott[currentN])];
                }
            }
            // The index advances for every slot, including NULL and copied ones, so the following
            // array stays aligned.
            currentN++;
        }

        int tomb6Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        place2 = new Vector3[tomb6Hossza];
        for (int p = 0; p < tomb6Hossza; ++p)
        {
            place2[p] = stringToVector3(betoltott[currentN]);
            currentN++;
        }

        int tomb7Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        temp1 = new int[tomb7Hossza];
        for (int p = 0; p < tomb7Hossza; ++p)
        {
            temp1[p] = int.Parse(betoltott[currentN]);
            currentN++;
        }
        
        int tomb8Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        // noOfComplete is always sized 25, whatever the saved length. Slots past the saved count
        // are set to false.
        noOfComplete = new bool[25];
        for (int p = 0; p < 25; ++p)
        {
            if (p < tomb8Hossza)
            {
                noOfComplete[p] = bool.Parse(betoltott[currentN]);
                currentN++;
            }
            else
                noOfComplete[p] = false;
        }
                
        int tomb9Hossza = int.Parse(betoltott[currentN]);
        currentN++;
        lastMissions = new string[tomb9Hossza];
        for (int p = 0; p < tomb9Hossza; ++p)
        {
            lastMissions[p] = betoltott[currentN];
            currentN++;
        }
        
        // The two ToFactory arrays are read only when loadedVersion is above 1120. Otherwise
        // place1_ToFactory and place2_ToFactory keep whatever they held before this call.
        if (loadedVersion > 1120) {
            int tomb10Hossza =  int.Parse(betoltott[currentN]);
            currentN++;
            place1_ToFactory = new VelroVex.Factory[tomb10Hossza];
            for (int p = 0; p < tomb10Hossza; ++p)
            {
                if (betoltott[currentN] == "NULL")
                    place1_ToFactory[p] = null;
                else
                {
                    if (placePacks[ aktMission, p] < (0))
                        place1_ToFactory[p] = null;
                    else
                    {
                        // Here only pack values 7 and 8 resolve into varosGyarakTombje, unlike the
                        // rule used for place1 above.
                        if (placePacks[aktMission, p] ==(7) || placePacks[aktMission, p] ==(8))
                            place1_ToFactory[p] = varosGyarakTombje[int.Parse(betoltott[currentN])];
                        else
                            place1_ToFactory[p] = gyarakTombje[int.Parse(betoltott[currentN])];
                    }
                }
                currentN++;
            }
            int tomb11Hossza =  int.Parse(betoltott[currentN]);
            currentN++;
            place2_ToFactory = new Vector3[tomb11Hossza];
            for (int p = 0; p < tomb11Hossza; ++p)
            {
                place2_ToFactory[p] = stringToVector3(betoltott[currentN]);
                currentN++;
            }
        }
        // For files with loadedVersion below 1121, a completed current mission at player level
        // BUSZMEGALLOADD triggers selectMissions so that a new set is chosen immediately after
        // loading.
        if (loadedVersion < 1121 && noOfComplete[aktMission] && playerLevel == BUSZMEGALLOADD) {
            selectMissions();
        }
    }
    
    /// <summary>
    /// napa is zero-based, so 0 prints as day 1, and honapa indexes the chosen language's
    /// month-name array. nyelvSet picks the field order: year-month-day for 0, month day, year for
    /// 1, and day month year for 2 to 4.
    /// </summary>
    public static string adjDatumot (int eva, int honapa, int napa)
    {
        switch (nyelvSet) {
            case (0):
                return eva + " " + languageJajNeMa.magyarHonapok[honapa] + " "+(napa+1);
            case (1):
                return languageJajNeMa.honapok[honapa] + " "+(napa+1)+", "+eva;
            case (2):
                return (napa+1)+" "+languageJajNeMa.spanyolHonapok[honapa]+" "+eva;
            case (3):
                return (napa+1)+" "+languageJajNeMa.franciaHonapok[honapa]+" " + eva;
            case (4):
                return (napa+1)+" "+languageJajNeMa.nemetHonapok[honapa]+" "+eva;
        }
        // Any nyelvSet outside 0 to 4 falls back to the same month day, year layout as case 1.
        return languageJajNeMa.honapok[honapa] + " "+(napa+1)+", "+eva;
    }
    
    /// <summary>
    /// Places the exclamation mark and enables it, and also sets the flag without which
    /// felkialtojelAnim does nothing. On deviceType 2 or 3 it is a fixed 20 by 20 square whose
    /// top-right corner matches that of alsoGUI[1]. On other devices a rect of size mcP is mapped
    /// through transform2015Rect with a lower-left anchor.
    /// </summary>
    public void felkialtojelOn()
    {
        if (mainMenuScript.deviceType == 2 || mainMenuScript.deviceType == 3)
            felkialtojelInfogombhoz.pixelInset = new Rect(alsoGUI[1].pixelInset.x +alsoGUI[1].pixelInset.width - 20f,
              alsoGUI[1].pixelInset.y + alsoGUI[1].pixelInset.height - 20f , 20f, 20f);
        else
            felkialtojelInfogombhoz.pixelInset = mainMenuScript.transform2015Rect( new Rect(102, 50, mcP, mcP),mainMenuScript.Anchor.lowerleft);
        koFelkialtojelInfogombhoz = true;
        felkialtojelInfogombhoz.enabled = true;
    }
    
    /// <summary>
    /// Runs one frame of the colour pulse, stepping the counter by 3 and wrapping to 0 once it
    /// passes NAPHOSSZA. Below VASUTIJELZOEPITES the red rises, then it falls until 30, then the
    /// green rises until 45 and falls after that. Only one channel changes per phase; the others
    /// keep their last value.
    /// </summary>
    public void felkialtojelAnim()
    {
        if (!koFelkialtojelInfogombhoz) return;
        felkialtojelInfogombhozAnim+=3;
        if (felkialtojelInfogombhozAnim > NAPHOSSZA)
            felkialtojelInfogombhozAnim = 0;
        if (felkialtojelInfogombhozAnim < VASUTIJELZOEPITES)
        {
            felkialtojelInfogombhozColor.r = (128 + felkialtojelInfogombhozAnim * 8) / 256.0f;
            felkialtojelInfogombhoz.color = felkialtojelInfogombhozColor;
        }
        else if (felkialtojelInfogombhozAnim < (30))
        {
            felkialtojelInfogombhozColor.r = ((248 - ((felkialtojelInfogombhozAnim-VASUTIJELZOEPITES) * 8))) / 256.0f;
            felkialtojelInfogombhoz.color = felkialtojelInfogombhozColor;
        }
        else if (felkialtojelInfogombhozAnim < (45))
        {
            // For example, a counter of 36 gives green (128 + 6 * 4) / 256 = 152/256, about 0.59.
            // At 30 green starts at 0.5, and at 45 the falling phase starts from 188/256.
            felkialtojelInfogombhozColor.g = (128 + ((felkialtojelInfogombhozAnim-30) *4)) / 256.0f;
            felkialtojelInfogombhoz.color = felkialtojelInfogombhozColor;
        }
        else 
        {
            felkialtojelInfogombhozColor.g = (188 - ((felkialtojelInfogombhozAnim - (45)) * 4)) / 256.0f;
            felkialtojelInfogombhoz.color = felkialtojelInfogombhozColor;
        }
    }

    /// <summary>
    /// Integer division truncates, so 2,999,999 gives "2M". Values from maxJelzoSzam up to 999,999
    /// are divided by maxJelzoSzam and given K, so three times maxJelzoSzam plus a remainder prints
    /// "3K". Smaller and negative values print in full.
    /// </summary>
    public static string moneyShort(int m){
          if (m >= (maxJelzoSzam) && m < 1000000) return (m / (maxJelzoSzam))+"K";
          if (m >= 1000000) return (m / 1000000)+"M";
          return m+"";
    }

    /// <summary>
    /// Applies hangSet through the enMagam instance: 0 calls zeneEsHang, 1 calls csakHang and 2
    /// calls nemitas. Any other value changes nothing.
    /// </summary>
    public static void hangSetAllitasTortent()
    {
        switch (hangSet)
        {
            case (0):
                enMagam.zeneEsHang();
                break;
            case (1):
                enMagam.csakHang();
                break;
            case (2):
                enMagam.nemitas();
                break;
        }
    }

    /// <summary>
    /// Only records t in kovHang. This method plays nothing itself.
    /// </summary>
    public static void playSound(int t)
    {
        kovHang = t;
    }

    /// <summary>
    /// Both this and hangotDepoba skip playback when hangSet is 2. hangotDepoba is static and
    /// reaches the clips through enMagam, so it needs enMagam to be set.
    /// </summary>
    public void hangotIde(int t) {
        if (hangSet == (2))
            return;
        
        hangok[t].Play();
    }
    public static void hangotDepoba(int t)
    {
        if (hangSet == (2))
            return;
        enMagam.hangok[t].Play();
    }

    /// <summary>
    /// Records how far cell (x, y) lies from (17, 17), scaled by 24.74873734, and keeps the
    /// smallest value seen since zajokKezdese for city noise (mi 0) and water noise (mi 2). Other
    /// mi values are ignored. For example, cell (0, 0) is 24.04 away, giving about 0.97, and cell
    /// (17, 17) gives 0.
    /// </summary>
    private void zajokAllitgatasa(int x, int y, int mi) {
      int itt = mi;
      switch (itt) {
          case (0):
              ujHangero = (new Vector2(x,y)-new Vector2(17f,17f)).magnitude/(24.74873734f);
              if (ujHangero < varosHangero) varosHangero = ujHangero;
              break;
          case (2):
              ujVizHangero = (new Vector2(x,y) - new Vector2(17f,17f)).magnitude /  (24.74873734f);
              if (ujVizHangero < vizHangero) vizHangero = ujVizHangero;
              break;
      }
    }
    /// <summary>
    /// Must run before a pass of zajokAllitgatasa calls. Starting at 1 means that without any
    /// matching cell the levels stay at their maximum distance.
    /// </summary>
    private void zajokKezdese() {
        varosHangero = 1; 
        vizHangero = 1;
    }
    /// <summary>
    /// Turns the minimum distances into volumes, and does nothing in top-down view or when muted.
    /// For example, with varosHangero 0.2 and vizHangero 0.5, hangok[1] gets 0.8 while hangok[0]
    /// and hangok[REPTERADD] each get 0.1.
    /// </summary>
    private void zajokVeglegesitese() {
        if (felulrolNezzuk || hangSet == (2))
            return;
        hangok[1].volume = 1.0f - varosHangero;
        zajokVeglegesiteseFloat = varosHangero;
        hangok[0].volume = zajokVeglegesiteseFloat * vizHangero;
        hangok[REPTERADD].volume = zajokVeglegesiteseFloat * (1.0f-vizHangero);
    }
    
    /// <summary>
    /// The three sound modes differ only in the mute flag on every non-null source and in whether
    /// hangok[VASUTIALAGUTEPITES] is stopped or played. That source plays only in zeneEsHang.
    /// </summary>
    private void nemitas() {
        foreach (AudioSource rrr in hangok) {
            if (rrr != null)
                rrr.mute = true;
        }
        hangok[VASUTIALAGUTEPITES].Stop();
    }
    private void csakHang() {
        foreach (AudioSource rrr in hangok) {
            if (rrr != null)
                rrr.mute = false;
        }
        hangok[VASUTIALAGUTEPITES].Stop();
    }
    private void zeneEsHang() {
        foreach (AudioSource rrr in hangok) {
            if (rrr != null)
                rrr.mute = false;
        }
        hangok[VASUTIALAGUTEPITES].Play();
    }

    /// <summary>
    /// Destroys the object and, through ref, replaces the caller's variable with a new empty
    /// GameObject. The caller is never left holding a destroyed reference. Unity's Destroy
    /// completes at the end of the frame, while the new object exists at once.
    /// </summary>
    public static void strangeDestroy (ref GameObject t) {
        Destroy(t);
        t = new GameObject();
    }

    public static void mennyiABetoltott() {
    }

    /// <summary>
    /// Checks the one tile in front of a rail depot, chosen by its orientation, and returns true
    /// only when that tile's track value passes the orientation's digit test and no building code
    /// in 50000 to 59999 stands there. It sets hibaKod to 63 when such a building blocks the tile
    /// and to 62 when the track test fails.
    /// </summary>
    public static bool kiTudEJonniAVonatDepobolBarmi(int depoIndex)
    {
        int depox = (int)depok[depoIndex].position.x;
        int depoz = (int)depok[depoIndex].position.z;
        // Orientation is the depot's building code taken modulo gyarSzam and then modulo 4. 0
        // looks at z+1, 1 at x-1, 2 at z-1 and 3 at x+1, with no bounds check on the neighbour
        // index.
        int depoForg = ((epuletek[depox][depoz] % gyarSzam) % 4);
        if (depoForg == 0)
        {
            // Each orientation tests different digit groups of the sinek value by dividing and
            // taking the remainder modulo VASUTIHIDEPITES. An exact value of 3, or 2 on the x
            // axis, also passes.
            if ( (sinek[depox][depoz + 1] /10000) % VASUTIHIDEPITES == 1 || (sinek[depox][depoz + 1] /  VASUTIHIDEPITES) % VASUTIHIDEPITES == 1 || (sinek[depox][depoz + 1] /  1) % VASUTIHIDEPITES == 1 || sinek[depox][depoz + 1] == 3)
            {
                if (epuletek[depox][depoz + 1] > 49999 && epuletek[depox][depoz + 1] < 60000) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        else if (depoForg == 1)
        {
            if ( (sinek[depox - 1][depoz] / 100000) == 1 || (sinek[depox - 1][depoz] / gyarSzam) % VASUTIHIDEPITES == 1 || (sinek[depox - 1][depoz] / VASUTIHIDEPITES) % VASUTIHIDEPITES == 1 || sinek[depox - 1][depoz] == 2) {
                if (epuletek[depox - 1][depoz] > 49999 && epuletek[depox - 1][depoz] < 60000) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        else if (depoForg == 2)
        {
            if ( (sinek[depox][depoz - 1] /10000) %VASUTIHIDEPITES == 1 || (sinek[depox][depoz - 1] /maxJelzoSzam) % VASUTIHIDEPITES == 1 || (sinek[depox][depoz - 1] /gyarSzam) % VASUTIHIDEPITES == 1 || sinek[depox][depoz - 1] == 3) {
                if (epuletek[depox][depoz - 1] > 49999 && epuletek[depox][depoz - 1] < 60000) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        else if (depoForg == 3)
        {
            if ( (sinek[depox + 1][depoz] / 100000) == 1 || (sinek[depox + 1][depoz] / maxJelzoSzam) % VASUTIHIDEPITES == 1 || (sinek[depox + 1][depoz] /1) % VASUTIHIDEPITES == 1 || sinek[depox + 1][depoz] == 2) {
                if (epuletek[depox + 1][depoz] > 49999 && epuletek[depox + 1][depoz] < 60000) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        hibaKod = 62;
        return false;
    }
        
    /// <summary>
    /// Works like the rail depot check but with the opposite neighbours: 0 looks at z-1, 1 at x+1,
    /// 2 at z+1 and 3 at x-1. A building code in 60000 to 69999 blocks the exit.
    /// </summary>
    public bool kiTudEJonniABuszDepobolBarmi(int depoIndex)
    {
        int depox = (int)depok[depoIndex].position.x;
        int depoz = (int)depok[depoIndex].position.z;
        int depoForg = ((epuletek[depox][depoz] % gyarSzam) % 4);
        if (depoForg == 0)
        {
            // The tile passes when its value is above 111111 and its value divided by 10000 is 101
            // or 111 (110 or 111 on the x axis), or when it equals exactly 2 (3 on the x axis).
            // For example, 1015000 / 10000 = 101 passes.
            if ( (sinek[depox][depoz - 1] > 111111 && (sinek[depox][depoz - 1] /10000 == 101 || sinek[depox][depoz - 1] /10000 ==111)) || sinek[depox][depoz - 1] == 2 ) {
                if ((epuletek [depox][depoz-1] >59999 && epuletek [depox][depoz-1] <70000 )) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        else if (depoForg == 1)
        {
            if ( (sinek[depox + 1][depoz] > 111111 && (sinek[depox + 1][depoz] /10000 == 110 || sinek[depox + 1][depoz] /10000 == 111)) || sinek[depox + 1][depoz] == 3) {
                if ((epuletek [depox+1][depoz] >59999 && epuletek [depox+1][depoz] <70000 )) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        else if (depoForg == 2)
        {
            if ( (sinek[depox][depoz + 1] > 111111 && (sinek[depox][depoz + 1] /10000 == 101 || sinek[depox][depoz + 1] /10000 ==111)) || sinek[depox][depoz + 1] == 2) {
                if ((epuletek [depox][depoz+1] >59999 && epuletek [depox][depoz+1] <70000 )) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        else if (depoForg == 3)
        {
            if ((sinek[depox - 1][depoz] > 111111 && (sinek[depox - 1][depoz] /10000 == 110 || sinek[depox - 1][depoz] /10000 == 111)) || sinek[depox - 1][depoz] == 3) {
                if ((epuletek [depox-1][depoz] >59999 && epuletek [depox-1][depoz] <70000 )) {
                    hibaKod = 63;
                    return false;
                }
                else
                    return true;
            }
        }
        hibaKod = 62;
        return false;
    }

        /// <summary>
        /// Clears static references so they no longer keep scene objects, prefabs and textures
        /// reachable after the scene goes away. Array contents are nulled element by element, while
        /// the arrays themselves stay allocated.
        /// </summary>
        public static void dropStaticObjects() {
        if (prinotorTexLoadingGui != null)
        {
            for (int i = 0; i < prinotorTexLoadingGui.Length; i++)
            {
                prinotorTexLoadingGui[i] = null;
            }
        }

        if (prinotorGoLoadingGui != null)
        {
            for (int i = 0; i < prinotorGoLoadingGui.Length; i++)
            {
                prinotorGoLoadingGui[i] = null;
            }
        }

        if (prinotorGoLoadingTipString != null)
        {
            for (int i = 0; i < prinotorGoLoadingTipString.Length; i++)
            {
                prinotorGoLoadingTipString[i] = null;
            }
        }

        busPrefabe = null;
        hajoPrefabe = null;
        repcsiPrefabe = null;
        
            varosokTombje = null;
            buszokTombje = null;
            hajokTombje = null;
            repcsikTombje = null;
            gyarakTombje = null;
            varosGyarakTombje = null;
            
            visszavonashozStation = null;
            visszavonashozDepo = null;

            jobboldaliElemek = null;
            jobboldaliKedvencElemek = null;
            utoljaraKattintott = null;
            kirajzJobboldalra = null;

            depok = null;
            allomaspok = null;
            
            busPrefabe = null;
            hajoPrefabe = null;
            repcsiPrefabe = null;

            gyarakTombje = null;
            varosGyarakTombje = null;

            vonatPrefab = null;
            felsoPenz = null;
            enMagam = null;
            vW = null;
            // vonatok keeps its length; only its elements are cleared.
            if (vonatok != null)
            {
                for (int i = 0; i < vonatok.Length; i++)
                {
                    vonatok[i] = null;
                }
            }
    }

    /// <summary>
    /// For each product this raises the base rate in column 0 by year-dependent random steps.
    /// Random.Range with int bounds excludes the upper bound, so Range(5, 9) adds 5 to 8. It then
    /// rebuilds the distance columns from that base.
    /// </summary>
    private void szallitasertMennyitKapBeallitoEvElejen()
    {
        for (int termek = 0; termek < VelroVex.Factory.termekekSzama; ++termek)
        {
            // ev counts years from 1900, so every year band below compares against ev + 1900.
            int evszam = ev + 1900;

            if (termek == 0)
            {
                if (evszam > 1965 && evszam < 1970)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(5, 9);
                else if (evszam > 1969 && evszam < 1980)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(9, VASUTIALAGUTEPITES);
                else if (evszam > 1979 && evszam < 1990)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(VASUTIALAGUTEPITES, RAKODOADD);
                else if (evszam > 1989 && evszam < versionNumber)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(9, VASUTALLOMASEPITES);
            }
            else if (termek == 2)
            {
                if (evszam > 1969 && evszam < 1980)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(VASUTIHIDEPITES, VASUTIJELZOEPITES);
                else if (evszam > 1979 && evszam < 1990)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(VASUTIJELZOEPITES, 25);
                else if (evszam > 1989 && evszam < versionNumber)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(VASUTIHIDEPITES, VASUTIJELZOEPITES);
            }

            if (termek == 5)
            {
                if (evszam > 1970 && evszam < 1980)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(5, VASUTIHIDEPITES);
                else if (evszam > 1979 && evszam < 1990)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(VASUTIHIDEPITES, VASUTIJELZOEPITES);
                else if (evszam > 1989 && evszam < versionNumber)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(5, VASUTIHIDEPITES);
            }

            if (termek == 9 || termek == 8)
            {
                if (evszam > 1955 && evszam < 1960)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(-6, 0);
                else if (evszam > 1959 && evszam < 1970)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(-13, -5);
                else if (evszam > 1969 && evszam < 1975)
                    szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(-3, 2);
            }

            // This step runs for every product. Products 3, 4 and the one numbered VASUTIHIDEPITES
            // get larger raises in the two early bands, and every other case adds 3 to 7.
            bool korainTermek = termek == VASUTIHIDEPITES || termek == 3 || termek == 4;
            if (korainTermek && evszam > 1955 && evszam < 1960)
                szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(5, VASUTIHIDEPITES);
            else if (korainTermek && evszam > 1959 && evszam < 1970)
                szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(9, REPTERADD);
            else
                szallitasertMennyitKap[termek][0] += UnityEngine.Random.Range(3, 8);

            // Each column is the previous one plus a float-range share of 1 to 2.1 percent of the
            // base, truncated to int. For example, base 100 with factor 0.015 gives column 1 =
            // 101, and with the same factor column 2 = 102.
            for (int tav = 1; tav < VASUTIJELZOEPITES; ++tav)
            {
                szallitasertMennyitKap[termek][tav] = (int)(szallitasertMennyitKap[termek][tav - 1] + szallitasertMennyitKap[termek][0] * UnityEngine.Random.Range(0.01f, 0.021f));
            }
        }
    }

    /// <summary>
    /// Distance 0 always pays 0. Other distances pick a band from the table filled by
    /// szallitasertMennyitKapBeallitoEvElejen, and the result is scaled by mennyiseg / 10.
    /// </summary>
    public static int mennyitKapokErte(int termekAzon, int tavolsag, int mennyiseg = 1)
    {
        // The band is (tavolsag + VASUTIHIDEPITES) / RAKODOADD - 1 in integer division, clamped to
        // 0 up to VASUTIALAGUTEPITES.
        int tavolsagSav = (tavolsag + VASUTIHIDEPITES) / RAKODOADD - 1;
        if (tavolsag == 0)
            return 0;
        if (tavolsagSav < 0)
            tavolsagSav = 0;
        if (tavolsagSav > VASUTIALAGUTEPITES)
            tavolsagSav = VASUTIALAGUTEPITES;
        // With the default mennyiseg of 1 the multiplier is 0.1, so a table value of 250 pays 25.
        // Truncation to int means amounts under one unit pay 0.
        float szorzo = mennyiseg / 10f;
        return (int)(szallitasertMennyitKap[termekAzon][tavolsagSav] * szorzo);
    }
        
        /// <summary>
        /// Fills the static scratch vector and returns it. Vector3 is a struct, so the caller
        /// receives its own copy and later calls do not change it.
        /// </summary>
        public static Vector3 newVector3(float x, float y, float z) {
            rrrr.x = x;
            rrrr.y = y;
            rrrr.z = z;
            return rrrr;
        }
        
        /// <summary>
        /// Uses the same scratch pattern as newVector3. Rect is a struct, so each caller gets an
        /// independent copy of all four fields.
        /// </summary>
        public static Rect newRect2(float x, float y, float w,float h) {
            rrrrr.x = x;
            rrrrr.y = y;
            rrrrr.width = w;
            rrrrr.height = h;
            return rrrrr;
        }
    }
