/*
 * Rebuilds one highlight mesh over a rectangle of map tiles on every call to talajKijeloles, and
 * updates the cost or tree-count label that goes with it. Control runs in fixed stages. It returns
 * early when asked to, records the call in kijeloloIzei and runs a per-mode label step through
 * GenerateLevel.epitesElottArKiiras. It then picks an outer band or fills a cell pattern in
 * talajKijeloleshezMatrix, normalises the rectangle, builds vertices, triangles and UVs, and
 * assigns them to talajJeloloGameObjectMesh. Each quad's atlas cell comes from asking
 * lehetIdeIlyetEpiteni whether that tile accepts the current build code. Many shared fields
 * (epuletek, heig, sinek, pointer positions, the selected mode and submenu) must be current before
 * the call.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

public partial class NewBehaviourScript : MonoBehaviour
{
/// <summary>
/// x,y is the origin tile. w runs along map y and h along map x, and either may be negative when
/// the drag goes backwards. tipus 3 switches to a raised layout whose heights are sampled per
/// 2-tile block. mitEpitunk is the build code handed to lehetIdeIlyetEpiteni and may be stepped
/// while quads are coloured. csokkentes cuts the outer band by csokkentes/3 tiles and, when
/// positive, hides the label and paints the inside with one flat cell. Nothing is returned: the
/// results are the mesh, the label and the fields written on the way.
/// </summary>
private void talajKijeloles(int x,int y,int w,int h,int tipus,int mitEpitunk=0,int csokkentes=0,int boolocska=0) {
// Both flags return before any field or the mesh is touched, so the previous highlight and
// kijeloloIzei stay exactly as last drawn.
if(felulrolNezzuk){
return;
}
if(jobboldaltscrollozza){
return;
}
// Reset on every call. The branches for modes 6, 7, 8 and 9 never compute a tree count, so without
// this they would leave the count from an earlier call in the field.
epiteskorFaDbSzam=0;
// viziIzekhezTizesSzamjegy is (mitEpitunk % gyarSzam) / VASUTIHIDEPITES and
// viziIzekhetEgyesSzamjegy is mitEpitunk % VASUTIHIDEPITES. Both must be recomputed whenever
// mitEpitunk changes, which happens again before and inside the UV loop for the KIKOTOEPITES, 25
// and HAJODEPOEPITES modes.
viziIzekhezTizesSzamjegy=mitEpitunk%gyarSzam/VASUTIHIDEPITES;
viziIzekhetEgyesSzamjegy=mitEpitunk%VASUTIHIDEPITES;
// Keeps the origin as passed in. x and y are later moved by the tipus 3 decrement, by REPTERADD
// shifts and by normalisation, but the KIKOTOEPITES/25/HAJODEPOEPITES checks in the UV loop need
// this original tile.
eredetiXviziIzehez=x;
eredetiYviziIzehez=y;
// When the check on MOUSEPOSITION fails, the rectangle collapses to w = h = 0. After the later +1
// that is one grid point and no quads, unless a mode that sets setRakodoUtes replaces w and h with
// RAKODOADD. The tipus 2 band also stays 0, because it needs non-zero sides.
if(!alsoIkonFolottVan(MOUSEPOSITION)) {
w=0;
h=0;
}
// Slots 0 to 5 and 7 of kijeloloIzei get the arguments as they are at this point, after the
// collapse above. Slot 6 is written only when boolocska is 1; otherwise it keeps its previous
// value.
kijeloloIzei[0]=x;
kijeloloIzei[1]=y;
kijeloloIzei[2]=w;
kijeloloIzei[3]=h;
kijeloloIzei[4]=tipus;
kijeloloIzei[5]=mitEpitunk;
kijeloloIzei[7]=boolocska;
// With boolocska set, slot 6 stores csokkentes + 1, and slot 7 is cleared only when csokkentes is
// exactly 30. For example, csokkentes 29 stores 30 and leaves slot 7 at 1, while 30 stores 31 and
// sets slot 7 to 0.
if(boolocska==1) {
kijeloloIzei[6]=csokkentes+1;
if(csokkentes==30){
kijeloloIzei[7]=0;
}
}
// Width in tiles of an extra band drawn around the rectangle. It stays 0 unless the tipus 2 rules
// further down set it.
int kulsoSav=0;
// The tipus 3 origin moves back one tile on both axes before any cost, tree or mesh step, so every
// later use of x and y sees the shifted origin.
if(tipus==3){
x--;
y--;
}
// The drag direction is captured here because w and h are made positive later. The flags are read
// only in the last UV branch, where a negative drag makes mitEpitunk step down instead of up.
bool negativeXBelOlUtes=w<0;
bool negativeYBelOlUtes=h<0;
// When set, the rectangle is forced to a RAKODOADD square and quads are coloured from
// talajKijeloleshezMatrix instead of by the per-mode rules.
bool setRakodoUtes=false;
eltuntettukALeendoArkiirast=false;
// A positive csokkentes or a cleared touchnoiw hides the label and skips every other branch of
// this chain. eltuntettukALeendoArkiirast remembers this so that the mode 5 / VASUTIALAGUTEPITES
// code further down does not show the label again.
if(csokkentes>0||!touchnoiw) {
GenerateLevel.epitesElottArEltuntetes();
eltuntettukALeendoArkiirast=true;
}else if(mitValasztottAJatekos==7||mitValasztottAJatekos==8) {
// Modes 7 and 8 price the single tile x,y through talajRendezesMennyibeKerul, passing 1 for mode 8
// and 2 for mode 7. When both coordinates are 0 or below, the label is left as it was.
if (x>0||y>0) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,-1,0,GenerateLevel.talajRendezesMennyibeKerul(x,y,(mitValasztottAJatekos!=8?2:1),true));
}
}else if(mitValasztottAJatekos==9) {
// Mode 9 prices the rectangle from epitesKezdete to epitesvege. Each far coordinate is start + (1
// + |start - end|) * -Sign(start - end), one step past the end. Start 10 and end 14 give 10 + 5 =
// 15; start 14 and end 10 give 14 - 5 = 9. Mathf.Sign(0) is 1, so equal start and end give start -
// 1.
if((int)epitesKezdete.x>0||(int)epitesKezdete.y>0) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,-1,0,GenerateLevel.talajKiegyenlitesMennyibeKerul((int)epitesKezdete.x,(int)epitesKezdete.y,(int)((int)epitesKezdete.x+(1+Mathf.Abs(epitesKezdete.x-epitesvege.x))*-(int)Mathf.Sign(epitesKezdete.x-epitesvege.x)),(int)((int)epitesKezdete.y+(1+Mathf.Abs(epitesKezdete.y-epitesvege.y))*-(int)Mathf.Sign(epitesKezdete.y-epitesvege.y)),true));
}
}else if(mitValasztottAJatekos==6) {
// Mode 6 sums a removal cost. talajkijelolosTorlesSzamitaskorVizsgalando is a
// VASUTIHIDEPITES-square mask relative to x,y. Every cell starts marked, and a cell is cleared
// once it, or another tile of the same structure, has been charged, so a structure spread over
// several tiles is paid only once.
for(int ii=0;ii<VASUTIHIDEPITES;ii++) {
for(int jj=0;jj<VASUTIHIDEPITES;jj++) {
talajkijelolosTorlesSzamitaskorVizsgalando[ii][jj]=true;
}
}
bombaKoltseg=0;
// ii runs along map x up to h and jj along map y up to w, matching the mask's [ii][jj] order. If h
// or w is zero or negative, the loops do nothing and the label shows a cost of 0.
for(int ii=0;ii<h;ii++) {
for(int jj=0;jj<w;jj++) {
// Only cells still marked are charged; a cell cleared by an earlier walk or group is skipped
// entirely.
if(talajkijelolosTorlesSzamitaskorVizsgalando[ii][jj]) {
aktTileBombaKoltseg=GenerateLevel.talajTorlesKoltsegSzamitasa(x+ii,y+jj);
// Both the -999999999 result and 0 add nothing, and they also skip the structure walks below, so
// such a tile masks no neighbours.
if(aktTileBombaKoltseg!=-999999999&&aktTileBombaKoltseg!=0) {
bombaKoltseg+=aktTileBombaKoltseg;
// Tiles in the 200000 band whose (value / 10000) % VASUTIHIDEPITES is 0 are followed along their
// length. The low part, value % VASUTIHIDEPITES, indexes GenerateLevel.pontyXxx/pontyYyy for the
// step. The middle part, (value / VASUTIHIDEPITES) % VASUTIHIDEPITES, chooses the walk: 0, 1 or 2
// gives a single walk in the step direction, and any other value walks both ways.
if(epuletek[x+ii][y+jj]>=200000&&epuletek[x+ii][y+jj]<300000&&epuletek[x+ii][y+jj]/10000%VASUTIHIDEPITES==0) {
int sineIranya=epuletek[x+ii][y+jj]%VASUTIHIDEPITES;
if(epuletek[x+ii][y+jj]/VASUTIHIDEPITES%VASUTIHIDEPITES==0||epuletek[x+ii][y+jj]/VASUTIHIDEPITES%VASUTIHIDEPITES==1||epuletek[x+ii][y+jj]/VASUTIHIDEPITES%VASUTIHIDEPITES==2) {
int izex=x+ii+GenerateLevel.pontyXxx[sineIranya];
int izey=y+jj+GenerateLevel.pontyYyy[sineIranya];
int aktsin=epuletek[izex][izey];
int aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
// Mask writes stay inside 0..VASUTIHIDEPITES-1 relative to x,y. Tiles walked outside that window
// are read but never marked.
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
// The walk stops only on a tile whose middle part is 0, 1 or 2, so it depends on epuletek holding
// such a tile along the step direction. Every in-window tile passed on the way is masked.
while(aktsinmiapratag!=0&&aktsinmiapratag!=1&&aktsinmiapratag!=2) {
izex+=GenerateLevel.pontyXxx[sineIranya];
izey+=GenerateLevel.pontyYyy[sineIranya];
aktsin=epuletek[izex][izey];
aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
}
}else {
// The middle part is not 0, 1 or 2, so the charged tile lies between two end tiles: walk the step
// direction first, then the other index below.
int izex=x+ii+GenerateLevel.pontyXxx[sineIranya];
int izey=y+jj+GenerateLevel.pontyYyy[sineIranya];
int aktsin=epuletek[izex][izey];
int aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
while(aktsinmiapratag!=0&&aktsinmiapratag!=1&&aktsinmiapratag!=2) {
izex+=GenerateLevel.pontyXxx[sineIranya];
izey+=GenerateLevel.pontyYyy[sineIranya];
aktsin=epuletek[izex][izey];
aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
}

// The second walk uses pontyXxx/pontyYyy index (sineIranya + 2) % 4. For sineIranya 3 that is
// index 1; for 0 it is index 2.
izex=x+ii+GenerateLevel.pontyXxx[(sineIranya+2)%4];
izey=y+jj+GenerateLevel.pontyYyy[(sineIranya+2)%4];
aktsin=epuletek[izex][izey];
aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
while(aktsinmiapratag!=0&&aktsinmiapratag!=1&&aktsinmiapratag!=2) {
izex+=GenerateLevel.pontyXxx[(sineIranya+2)%4];
izey+=GenerateLevel.pontyYyy[(sineIranya+2)%4];
aktsin=epuletek[izex][izey];
aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
}
}
}
// Tiles in the 200000 band with (value / 10000) % VASUTIHIDEPITES equal to 1 are walked toward
// KIKOTOmasikvegeFeleMutat. Unlike the walk above, only the first step and the final tile are
// masked, not the tiles between them.
if(epuletek[x+ii][y+jj]>=200000&&epuletek[x+ii][y+jj]<300000&&epuletek[x+ii][y+jj]/10000%VASUTIHIDEPITES==1 /*KIKOTO*/) {
int KIKOTOmasikvegeFeleMutat=epuletek[x+ii][y+jj]%VASUTIHIDEPITES;
// The start height is cast to int, so the matching end must have the same whole-unit height in
// heig.
int KIKOTOszintje=(int)heig[x+ii][y+jj];
if(epuletek[x+ii][y+jj]/VASUTIHIDEPITES%VASUTIHIDEPITES==0||epuletek[x+ii][y+jj]/VASUTIHIDEPITES%VASUTIHIDEPITES==1||epuletek[x+ii][y+jj]/VASUTIHIDEPITES%VASUTIHIDEPITES==2) {
int izex=x+ii+GenerateLevel.pontyXxx[KIKOTOmasikvegeFeleMutat];
int izey=y+jj+GenerateLevel.pontyYyy[KIKOTOmasikvegeFeleMutat];
int aktsin=epuletek[izex][izey];
int aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
// The walk stops on the first tile that meets all of these: it is in the 200000 band, value /
// 10000 equals KIKOTOEPITES, its low part is (KIKOTOmasikvegeFeleMutat + 2) % 4, and heig at
// [izex+1][izey+1] equals KIKOTOszintje. For example, direction 1 looks for a tile whose low part
// is 3.
while(aktsin<200000||aktsin>=300000||aktsin/10000!=KIKOTOEPITES||aktsin%VASUTIHIDEPITES!=(KIKOTOmasikvegeFeleMutat+2)%4||KIKOTOszintje!=(int)heig[izex+1][izey+1]) {
izex+=GenerateLevel.pontyXxx[KIKOTOmasikvegeFeleMutat];
izey+=GenerateLevel.pontyYyy[KIKOTOmasikvegeFeleMutat];
aktsin=epuletek[izex][izey];
aktsinmiapratag=aktsin/VASUTIHIDEPITES%VASUTIHIDEPITES;
}
if(izex-x<VASUTIHIDEPITES&&izey-y<VASUTIHIDEPITES&&izex-x>-1&&izey-y>-1) {
talajkijelolosTorlesSzamitaskorVizsgalando[izex-x][izey-y]=false;
}
}
}
if(epuletek[x+ii][y+jj]>=10000&&epuletek[x+ii][y+jj]<20000 /*LAKHAZ*/) {
for(int maskx=-9;maskx<9;maskx++) {
for(int masky=-9;masky<9;masky++) {
if(ii+maskx<VASUTIHIDEPITES&&jj+masky<VASUTIHIDEPITES&&ii+maskx>-1&&jj+masky>-1&&epuletek[x+ii+maskx][y+jj+masky]>=10000&&epuletek[x+ii+maskx][y+jj+masky]<20000&&talajok[x+ii+maskx][y+jj+masky]==talajok[x+ii][y+jj]) {
talajkijelolosTorlesSzamitaskorVizsgalando[ii+maskx][jj+masky]=false;
}
}
}
}
if(epuletek[x+ii][y+jj]>=70000&&epuletek[x+ii][y+jj]<80000 /*ERDO*/) {
for(int maskx=-3;maskx<3;maskx++) {
for(int masky=-3;masky<3;masky++) {
if(ii+maskx<VASUTIHIDEPITES&&jj+masky<VASUTIHIDEPITES&&ii+maskx>-1&&jj+masky>-1&&epuletek[x+ii+maskx][y+jj+masky]>=70000&&epuletek[x+ii+maskx][y+jj+masky]<80000&&talajok[x+ii+maskx][y+jj+masky]==talajok[x+ii][y+jj]) {
talajkijelolosTorlesSzamitaskorVizsgalando[ii+maskx][jj+masky]=false;
}
}
}
}
if(epuletek[x+ii][y+jj]>=30000&&epuletek[x+ii][y+jj]<40000 /*UTOK*/) {
for(int maskx=-3;maskx<3;maskx++) {
for(int masky=-3;masky<3;masky++) {
if(ii+maskx<VASUTIHIDEPITES&&jj+masky<VASUTIHIDEPITES&&ii+maskx>-1&&jj+masky>-1&&epuletek[x+ii+maskx][y+jj+masky]>=30000&&epuletek[x+ii+maskx][y+jj+masky]<40000&&talajok[x+ii+maskx][y+jj+masky]==talajok[x+ii][y+jj]) {
talajkijelolosTorlesSzamitaskorVizsgalando[ii+maskx][jj+masky]=false;
}
}
}
}
if(epuletek[x+ii][y+jj]>=40000&&epuletek[x+ii][y+jj]<50000 /*GYAR*/) {
for(int maskx=-9;maskx<9;maskx++) {
for(int masky=-9;masky<9;masky++) {
if(ii+maskx<VASUTIHIDEPITES&&jj+masky<VASUTIHIDEPITES&&ii+maskx>-1&&jj+masky>-1&&epuletek[x+ii+maskx][y+jj+masky]>=40000&&epuletek[x+ii+maskx][y+jj+masky]<50000&&talajok[x+ii+maskx][y+jj+masky]==talajok[x+ii][y+jj]) {
talajkijelolosTorlesSzamitaskorVizsgalando[ii+maskx][jj+masky]=false;
}
}
}
}
}
}
talajkijelolosTorlesSzamitaskorVizsgalando[ii][jj]=false;
}
}
// Shows the summed bombaKoltseg as the cost, with count -1 and tree count 0. The sum also stays in
// the field after the call.
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,-1,0,bombaKoltseg);
}else if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25||mitValasztottAJatekos==HAJODEPOEPITES) {
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,(h<=0)?(x+h+1):x,y,w,(h<=0?h*-1:h),epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1,epiteskorFaDbSzam,-1);
}else if(mitValasztottAJatekos==REPTEREPITES) {
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
// The label gets mitValasztottAJatekos + kivalaszottAlmenupont as its mode id, so each
// REPTEREPITES submenu is priced as a separate id.
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,(mitValasztottAJatekos+kivalaszottAlmenupont),1,epiteskorFaDbSzam,-1);
}else if(mitValasztottAJatekos==0) {
// Mode 0 counts the whole rectangle, |w*h|, for submenu 0 and for the submenu/code pairs 2 with
// 1010000 and 1 with 1100000. Every other combination counts one piece. Both subtract whatever
// ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni currently holds, so the count can
// reach 0 or below.
if(kivalaszottAlmenupont==0||(kivalaszottAlmenupont==2&&mitEpitunk==1010000)||(kivalaszottAlmenupont==1&&mitEpitunk==1100000)) {
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,(int)Mathf.Abs(w*h)-ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni,epiteskorFaDbSzam,-1);
}else{
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1-ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni,epiteskorFaDbSzam,-1);
}
}else if(mitValasztottAJatekos==SINEPITES) {
// 57.29578 converts the Atan2 result from radians to degrees, giving the direction from the
// current pointer back to the drag start in -180..180. Because && binds tighter than ||, this
// branch takes angles above 162 for submenus 0, 3 and 4, angles below -162 for any submenu, and
// -27..27 for submenus 0, 3 and 4.
if(((kivalaszottAlmenupont==0||kivalaszottAlmenupont==3||kivalaszottAlmenupont==4)&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)>162f)||57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)<-162f||((kivalaszottAlmenupont==0||kivalaszottAlmenupont==3||kivalaszottAlmenupont==4)&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)>-27f&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)<27f)) {
int epitesiHossz;
if(mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
// The count comes from horizontal pointer travel, capped at RAKODOADD: 90 units per step on device
// types 2 and 3, 70 on type 7, and 80 after transformBACK2015Width elsewhere. For example, 450
// units on type 2 give 5, and the label shows 6 pieces minus the already-built count.
epitesiHossz=Mathf.Min(RAKODOADD,(int)(Mathf.Abs(lastmoiusepos.x-origimoiusepos.x)/(900.0f/10.0f)));
}else if(mainMenuScript.deviceType==7) {
epitesiHossz=Mathf.Min(RAKODOADD,(int)(Mathf.Abs(lastmoiusepos.x-origimoiusepos.x)/(700.0f/10.0f)));
}else{
epitesiHossz=Mathf.Min(RAKODOADD,(int)(Mathf.Abs(mainMenuScript.transformBACK2015Width(lastmoiusepos.x-origimoiusepos.x))/(800.0f/10.0f)));
}
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,(epitesiHossz+1)-ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni,epiteskorFaDbSzam,-1);
}else if(((kivalaszottAlmenupont==0||kivalaszottAlmenupont==5||kivalaszottAlmenupont==6)&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)>72f&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)<117f)||((kivalaszottAlmenupont==0||kivalaszottAlmenupont==5||kivalaszottAlmenupont==6)&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)<-72f&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x)>-117f)) {
int epitesiHossz;
if(mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
epitesiHossz=(int)Mathf.Min(RAKODOADD,(int)(Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/(1000.0f/20.0f)));
}else if(mainMenuScript.deviceType==7) {
epitesiHossz=(int)Mathf.Min(RAKODOADD,(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/(700/20));
}else{
epitesiHossz=(int)Mathf.Min(RAKODOADD,(int)(Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y-origimoiusepos.y))/(800/20)));
}
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,(epitesiHossz+1)-ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni,epiteskorFaDbSzam,-1);
}else if(kivalaszottAlmenupont==0||(kivalaszottAlmenupont==2&&mitEpitunk==10000)||(kivalaszottAlmenupont==1&&mitEpitunk==100000)) {
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,(int)Mathf.Min(RAKODOADD,(int)Mathf.Abs(w*h))-ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni,epiteskorFaDbSzam,-1);
}else {
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1-ennyiDarabotNemKellLevonniMertTokugyanolyanSintAkartunkEpiteni,epiteskorFaDbSzam,-1);
}
}else if(mitValasztottAJatekos!=5&&mitValasztottAJatekos!=VASUTIALAGUTEPITES) {
epiteskorFaDbSzam=haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk);
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,(int)Mathf.Abs(w*h),epiteskorFaDbSzam,-1);
}
// This sets the band for tipus 2 rectangles whose sides are both non-zero, outside the pattern
// modes. The tests run in order and a later match overrides an earlier one: a code with mitEpitunk
// / VASUTIHIDEPITES equal to maxJelzoSzam gets 4, a code strictly between 81 and jobbSzel gets 5,
// 30000 gets 4 and 40000 gets 6.
if(tipus==2&&mitValasztottAJatekos!=SINEPITES&&mitValasztottAJatekos!=BOJAEPITES&&mitValasztottAJatekos!=5&&mitValasztottAJatekos!=VASUTIALAGUTEPITES&&Mathf.Abs(w)>0&&Mathf.Abs(h)>0) {
if(mitEpitunk/VASUTIHIDEPITES==maxJelzoSzam) {
kulsoSav=4;
}
if(mitEpitunk>81&&mitEpitunk<jobbSzel) {
kulsoSav=5;
}
if(mitEpitunk==30000) {
kulsoSav=4;
}
if(mitEpitunk==40000) {
kulsoSav=6;
}
}else if(mitValasztottAJatekos==SINEPITES) {
// The SINEPITES pattern clears the RAKODOADD square, then writes a diagonal staircase of cell
// codes. Cell [a][b] colours the quad at tile (x + a, y + b) once the origin shifts below are
// applied, so moving x or y back by REPTERADD lets the staircase run toward lower coordinates.
for(int i=0; i<RAKODOADD; i++){
for(int j=0; j<RAKODOADD; j++){
talajKijeloleshezMatrix[i][j]=0;
}
}
int epitesiHossz;
if(mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
// This length is not capped here; the loop bound i < RAKODOADD limits the staircase instead.
epitesiHossz=(int)(Mathf.Abs(lastmoiusepos.x-origimoiusepos.x)/(900.0f/10.0f));
}else if(mainMenuScript.deviceType==7) {
epitesiHossz=(int)(Mathf.Abs(lastmoiusepos.x-origimoiusepos.x)/(700.0f/10.0f));
}else{
epitesiHossz=(int)(Mathf.Abs(mainMenuScript.transformBACK2015Width(lastmoiusepos.x-origimoiusepos.x))/(800.0f/10.0f));
}
float huzasSzoge=57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-lastmoiusepos.y,epitesKezdeteTOuch.x-lastmoiusepos.x);
// Leftward drags move y back by REPTERADD and fill codes 5 and 6 alternately. Tracing submenu 3: i
// = 0 sets [0][REPTERADD] = 5, i = 1 sets [0][REPTERADD-1] = 6, and i = 2 sets [1][REPTERADD-1] =
// 5, so the steps alternate between the two axes.
if(((kivalaszottAlmenupont==0||kivalaszottAlmenupont==3||kivalaszottAlmenupont==4)&&huzasSzoge>162f)||huzasSzoge<-162f) {
y-=REPTERADD;
setRakodoUtes=true;
for(int i=0; i<RAKODOADD&&i<epitesiHossz+1; i++){
if(kivalaszottAlmenupont==3||(kivalaszottAlmenupont==0&&huzasSzoge>0f)) {
talajKijeloleshezMatrix[i/2][REPTERADD-(i+1)/2]=5+i%2;
}else if(kivalaszottAlmenupont==4||kivalaszottAlmenupont==0) {
talajKijeloleshezMatrix[(i+1)/2][REPTERADD-i/2]=5+(i+1)%2;
}
}
}else if((kivalaszottAlmenupont==0&&huzasSzoge>-27f&&huzasSzoge<27f)||kivalaszottAlmenupont==3||kivalaszottAlmenupont==4) {
x-=REPTERADD;
setRakodoUtes=true;
for(int i=0; i<RAKODOADD&&i<epitesiHossz+1; i++){
if(kivalaszottAlmenupont==4||(kivalaszottAlmenupont==0&&huzasSzoge<0f)) {
talajKijeloleshezMatrix[REPTERADD-i/2][(i+1)/2]=5+(i+1)%2;
}else if(kivalaszottAlmenupont==3||kivalaszottAlmenupont==0) {
talajKijeloleshezMatrix[REPTERADD-(i+1)/2][i/2]=5+i%2;
}
}
}else if((kivalaszottAlmenupont==0||kivalaszottAlmenupont==5||kivalaszottAlmenupont==6)&&huzasSzoge>72f&&huzasSzoge<117f) {
setRakodoUtes=true;
if(mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
epitesiHossz=(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/50;
}else if(mainMenuScript.deviceType==7) {
epitesiHossz=(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/35;
}else{
epitesiHossz=(int)Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y-origimoiusepos.y))/40;
}
x-=REPTERADD;
y-=REPTERADD;
for(int i=0; i<RAKODOADD&&i<epitesiHossz+1; i++){
if(kivalaszottAlmenupont==6||(kivalaszottAlmenupont==0&&huzasSzoge>90f)) {
talajKijeloleshezMatrix[REPTERADD-i/2][REPTERADD-(i+1)/2]=3+(i+1)%2;
}else if(kivalaszottAlmenupont==5||kivalaszottAlmenupont==0) {
talajKijeloleshezMatrix[REPTERADD-(i+1)/2][REPTERADD-i/2]=3+i%2;
}
}
}else if((kivalaszottAlmenupont==0&&huzasSzoge<-72f&&huzasSzoge>-117f)||kivalaszottAlmenupont==5||kivalaszottAlmenupont==6) {
setRakodoUtes=true;
if(mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
epitesiHossz=(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/50;
}else if(mainMenuScript.deviceType==7) {
epitesiHossz=(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/35;
}else{
epitesiHossz=(int)Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y-origimoiusepos.y))/40;
}
for(int i=0; i<RAKODOADD&&i<epitesiHossz+1; i++){
if(kivalaszottAlmenupont==5||(kivalaszottAlmenupont==0&&57.29578f*Mathf.Atan2(epitesKezdeteTOuch.y-MOUSEPOSITION.y,epitesKezdeteTOuch.x-MOUSEPOSITION.x)>-90f)) {
talajKijeloleshezMatrix[i/2][(i+1)/2]=3+i%2;
}else if(kivalaszottAlmenupont==6||kivalaszottAlmenupont==0) {
talajKijeloleshezMatrix[(i+1)/2][i/2]=3+(i+1)%2;
}
}
}else if(kivalaszottAlmenupont>2) {
setRakodoUtes=true;
if(mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
epitesiHossz=(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/50;
}else if(mainMenuScript.deviceType==7) {
epitesiHossz=(int)Mathf.Abs(lastmoiusepos.y-origimoiusepos.y)/35;
}else{
epitesiHossz=(int)Mathf.Abs(mainMenuScript.transformBACK2015Height(lastmoiusepos.y-origimoiusepos.y))/40;
}
x-=REPTERADD;
y-=REPTERADD;
for(int i=0; i<RAKODOADD&&i<epitesiHossz+1; i++){
if(kivalaszottAlmenupont==6||(kivalaszottAlmenupont==0&&huzasSzoge>90f)) {
talajKijeloleshezMatrix[REPTERADD-i/2][REPTERADD-(i+1)/2]=3+(i+1)%2;
}else if(kivalaszottAlmenupont==5||kivalaszottAlmenupont==0) {
talajKijeloleshezMatrix[REPTERADD-(i+1)/2][REPTERADD-i/2]=3+i%2;
}
}
}
}else if(mitValasztottAJatekos==5||mitValasztottAJatekos==VASUTIALAGUTEPITES) {
for(int i=0; i<RAKODOADD; i++){
for(int j=0; j<RAKODOADD; j++){
talajKijeloleshezMatrix[i][j]=0;
}
}
setRakodoUtes=true;
epiteskorFaDbSzam=0;
bool csakEgykesEpitheto=false;
int xxx=x;
int yyy=y;
if(heig[xxx][yyy]<heig[xxx+1][yyy]&&lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy,mitEpitunk+1,mitValasztottAJatekos,false,1)) {
// Lengths i = 0, 1, 2 … are tried until one works. csakEgykesEpitheto is set true before each try,
// and the calls may clear it through ref; their return values are ignored. A length is accepted
// when the far tile at distance i and every middle tile j = 1..i-2 (tested with mitEpitunk + 30)
// leave the flag true. Otherwise the loop moves on to i + 1.
for(int i=0; i<RAKODOADD&&!csakEgykesEpitheto; i++){
csakEgykesEpitheto=true;
lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx+i,yyy,mitEpitunk+3,mitValasztottAJatekos,false,i);
if(csakEgykesEpitheto){
for(int j=1; j<i-1; j++){
lehetIdeIlyetEpiteni(true,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx+j,yyy,mitEpitunk+30,mitValasztottAJatekos,false,j);
}
if(csakEgykesEpitheto){
// For an accepted run, both ends get VASUTIHIDEPITES and the cells between get VASUTALLOMASEPITES
// along the first index (map x), and the label shows 1 + i pieces. For i = 3, [0][0] and [3][0]
// are ends and [1][0] and [2][0] are middle.
talajKijeloleshezMatrix[0][0]=VASUTIHIDEPITES;
for(int j=1; j<i&&j<RAKODOADD; j++){
talajKijeloleshezMatrix[j][0]=VASUTALLOMASEPITES;
}
talajKijeloleshezMatrix[i][0]=VASUTIHIDEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1+i,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}
}
// No length up to RAKODOADD - 1 was accepted, so only the start tile is shown as VASUTIDEPOEPITES
// with a count of 1.
if(!csakEgykesEpitheto) {
talajKijeloleshezMatrix[0][0]=VASUTIDEPOEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}else if(heig[xxx][yyy]>heig[xxx+1][yyy]&&lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy,mitEpitunk+3,mitValasztottAJatekos,false,1)) {
for(int i=0; i<RAKODOADD&&!csakEgykesEpitheto; i++){
csakEgykesEpitheto=true;
lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx-i,yyy,mitEpitunk+1,mitValasztottAJatekos,false,i);
if(csakEgykesEpitheto){
for(int j=1; j<i-1; j++){
lehetIdeIlyetEpiteni(true,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx-j,yyy,mitEpitunk+30,mitValasztottAJatekos,false,j);
}
if(csakEgykesEpitheto){
x-=i;
talajKijeloleshezMatrix[0][0]=VASUTIHIDEPITES;
for(int j=1; j<i&&j<RAKODOADD; j++){
talajKijeloleshezMatrix[j][0]=VASUTALLOMASEPITES;
}
talajKijeloleshezMatrix[i][0]=VASUTIHIDEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1+i,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}
}
if(!csakEgykesEpitheto) {
talajKijeloleshezMatrix[0][0]=VASUTIDEPOEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}else if(heig[xxx][yyy]<heig[xxx][yyy+1]&&lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy,mitEpitunk+2,mitValasztottAJatekos,false,1)) {
for(int i=0; i<RAKODOADD&&!csakEgykesEpitheto; i++){
csakEgykesEpitheto=true;
lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy+i,mitEpitunk,mitValasztottAJatekos,false,i);
if(csakEgykesEpitheto){
for(int j=1; j<i-1; j++){
lehetIdeIlyetEpiteni(true,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy+j,mitEpitunk+30,mitValasztottAJatekos,false,j);
}
if(csakEgykesEpitheto){
talajKijeloleshezMatrix[0][0]=VASUTIHIDEPITES;
for(int j=1; j<i&&j<RAKODOADD; j++){
talajKijeloleshezMatrix[0][j]=VASUTALLOMASEPITES;
}
talajKijeloleshezMatrix[0][i]=VASUTIHIDEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1+i,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}
}
if(!csakEgykesEpitheto) {
talajKijeloleshezMatrix[0][0]=VASUTIDEPOEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}else if(heig[xxx][yyy]>heig[xxx][yyy+1]&&lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy,mitEpitunk,mitValasztottAJatekos,false,1)) {
for(int i=0; i<RAKODOADD&&!csakEgykesEpitheto; i++){
csakEgykesEpitheto=true;
lehetIdeIlyetEpiteni(false,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy-i,mitEpitunk+2,mitValasztottAJatekos,false,i);
if(csakEgykesEpitheto){
for(int j=1; j<i-1; j++){
lehetIdeIlyetEpiteni(true,ref csakEgykesEpitheto,tipus,xxx,yyy,xxx,yyy-j,mitEpitunk+30,mitValasztottAJatekos,false,j);
}
if(csakEgykesEpitheto){
y-=i;
talajKijeloleshezMatrix[0][0]=VASUTIHIDEPITES;
for(int j=1; j<i&&j<RAKODOADD; j++){
talajKijeloleshezMatrix[0][j]=VASUTALLOMASEPITES;
}
talajKijeloleshezMatrix[0][i]=VASUTIHIDEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1+i,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}
}
if(!csakEgykesEpitheto) {
talajKijeloleshezMatrix[0][0]=VASUTIDEPOEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}else {
talajKijeloleshezMatrix[0][0]=VASUTIDEPOEPITES;
if(!eltuntettukALeendoArkiirast) {
GenerateLevel.epitesElottArKiiras((int)lastmoiusepos.x*GUIszorzo,(int)lastmoiusepos.y*GUIszorzo,mitValasztottAJatekos,1,haIdeEpitunkHanyFatRombolunkLe(mitValasztottAJatekos,x,y,w,h,epitesKezdeteTOuch,lastmoiusepos,tipus,kivalaszottAlmenupont,mitEpitunk),-1);
}
}
}
// Negative origins left by the REPTERADD and run shifts are clamped to 0, which moves the pattern
// rather than cutting it. Pattern modes then draw a fixed RAKODOADD square whatever size was
// dragged.
if(x<0) x=0;
if(y<0) y=0;
if(setRakodoUtes) {
w=RAKODOADD;
h=RAKODOADD;
}
// A negative span is flipped so it ends at the origin; w works along y and h along x. For example,
// y = 10 and w = -3 give y = 8 and w = 3. The +1 below turns tile spans into grid-point counts, so
// w = 3 becomes 4 points and 3 quads covering y 8..10.
if(w<0) {
y+=w+1;
w=-w;
}
if(h<0) {
x+=h+1;
h=-h;
}
w+=1;
h+=1;
// The band drops by csokkentes/3 in integer steps and never goes below 0. Band 6 with csokkentes 9
// becomes 3; with csokkentes 30 it becomes 0. The rectangle then grows by the band on every side,
// so a 4-point side with band 3 becomes 10 points.
kulsoSav-=csokkentes/3;
if(kulsoSav<0) kulsoSav=0;
y-=kulsoSav;
x-=kulsoSav;
w+=2*kulsoSav;
h+=2*kulsoSav;
// wxh is the number of grid points. Each point is stored four times, at offsets 0, wxh, 2*wxh and
// 3*wxh, so neighbouring quads never share a vertex and each can take its own atlas cell.
int wxh=w*h;
// The MeshFilter is looked up once and kept in the field for later calls.
if(talajJeloloGameObjectMesh==null) {
talajJeloloGameObjectMesh=(MeshFilter)talajJeloloGameObject.GetComponent(typeof(MeshFilter));
}
Vector3[] newVertices=new Vector3[wxh*4];
// tipus 3 lifts the mesh by 100 and offsets it by 8.6 on both ground axes. The four copies sample
// heights at alternating corners of 2-tile blocks, using (n+1)/2*2 or n/2*2+1: for yy = 3 these
// give 4 and 3, and for yy = 2 they give 2 and 3.
if(tipus==3) {
for(int yy=0; yy<h; yy++) {
for(int xx=0; xx<w; xx++) {
newVertices[yy*w+xx+wxh*3]=new Vector3(0.5f+yy+8+0.6f,(heig[x+(yy+1)/2*2][y+(xx+1)/2*2])*talajKulonbseg+100+0,0.5f+xx+8+0.6f);
newVertices[yy*w+xx+wxh*2]=new Vector3(0.5f+yy+8+0.6f,(heig[x+yy/2*2+1][y+(xx+1)/2*2])*talajKulonbseg+100+0,0.5f+xx+8+0.6f);
newVertices[yy*w+xx+wxh*1]=new Vector3(0.5f+yy+8+0.6f,(heig[x+(yy+1)/2*2][y+xx/2*2+1])*talajKulonbseg+100+0,0.5f+xx+8+0.6f);
newVertices[yy*w+xx]=new Vector3(0.5f+yy+8+0.6f,(heig[x+yy/2*2+1][y+xx/2*2+1])*talajKulonbseg+100+0,0.5f+xx+8+0.6f);
}
}
}else {
for(int yy=0; yy<h; yy++) {
for(int xx=0; xx<w; xx++) {
// Points on or past the map edge (coordinate 0 or below, or mapsize or above) get height 0 instead
// of reading heig. All four copies of a point share one position here.
if(!(x+yy<=0||x+yy>=mapsize||y+xx<=0||y+xx>=mapsize)) {
newVertices[yy*w+xx+wxh*3]=newVertices[yy*w+xx+wxh*2]=newVertices[yy*w+xx+wxh*1]=newVertices[yy*w+xx]=new Vector3((yy)+0+0.0f,(heig[x+yy][y+xx])*talajKulonbseg+0+0,(xx)+0+0.0f);
}else {
newVertices[yy*w+xx+wxh*3]=newVertices[yy*w+xx+wxh*2]=newVertices[yy*w+xx+wxh*1]=newVertices[yy*w+xx]=new Vector3((yy)+0+0.0f,(0)+0,(xx)+0+0.0f);
}
}
}
}
// One upward normal for every vertex copy, so the normal array has the same wxh*4 length as the
// vertices.
Vector3[] newNormals=new Vector3[wxh*4];
for(int i=0; i<wxh*4; i++) {
newNormals[i]=Vector3.up;
}
// Each quad gets two triangles. For quad q at point p = yy*w + xx, the first goes to slot 3q with
// p, p+1, p+w; the second goes to the second half of the array, offset quadCount*3, with p+1,
// p+w+1, p+w. The copy index is yy%2 + (xx%2)*2, because the % (h-1) and % (w-1) never change yy
// or xx here. For w = 4, yy = 1, xx = 2: p = 6, copy 1, indices 6+wxh, 7+wxh and 10+wxh.
int quadCount=(w-1)*(h-1);
int[] newTriangles=new int[quadCount*3*2];
for(int yy=0; yy<h-1; yy++) {
for(int xx=0; xx<w-1; xx++) {
newTriangles[3*(yy*(w-1)+xx)]=yy*w+xx+((yy%(h-1))%2+(xx%(w-1))%2*2)*wxh;
newTriangles[3*(yy*(w-1)+xx)+1]=yy*w+xx+1+((yy%(h-1))%2+(xx%(w-1))%2*2)*wxh;
newTriangles[3*(yy*(w-1)+xx)+2]=yy*w+xx+w+((yy%(h-1))%2+(xx%(w-1))%2*2)*wxh;
newTriangles[3*(yy*(w-1)+xx)+quadCount*3]=yy*w+xx+1+((yy%(h-1))%2+(xx%(w-1))%2*2)*wxh;
newTriangles[3*(yy*(w-1)+xx)+1+quadCount*3]=yy*w+xx+w+1+((yy%(h-1))%2+(xx%(w-1))%2*2)*wxh;
newTriangles[3*(yy*(w-1)+xx)+2+quadCount*3]=yy*w+xx+w+((yy%(h-1))%2+(xx%(w-1))%2*2)*wxh;
}
}
// Most atlas cells are 1/6 by 1/6 squares of a 6 by 6 grid, each given by its lower-left corner;
// texturePosSlope18Rect is a smaller patch near the atlas origin instead.
Rect texturePosSlope1Rect = new Rect( (float)1 / 6, (float)5 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope2Rect = new Rect( (float)5 / 6, (float)5 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope3Rect = new Rect( (float)1 / 3, (float)1 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope4Rect = new Rect( (float)1 / 6, (float)1 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope5Rect = new Rect( (float)1 / 3, (float)1 / 2, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope6Rect = new Rect( (float)1 / 2, (float)1 / 2, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope7Rect = new Rect( (float)1 / 2, (float)5 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope8Rect = new Rect( (float)1 / 3, (float)5 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope9Rect = new Rect( (float)2 / 3, (float)5 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope10Rect = new Rect( (float)1 / 3, (float)2 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope11Rect = new Rect( (float)1 / 2, (float)2 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope12Rect = new Rect( 0, (float)2 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope13Rect = new Rect( 0, 0, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope14Rect = new Rect( (float)1 / 2, 0, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope15Rect = new Rect( (float)1 / 6, 0, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope16Rect = new Rect( 0, (float)1 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope17Rect = new Rect( (float)1 / 3, 0, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope18Rect = new Rect( 0.01f, 0.01f, 0.041f, 0.041f);
Rect texturePosSlope19Rect = new Rect( 0, (float)1 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope20Rect = new Rect( (float)1 / 6, (float)1 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope21Rect = new Rect( (float)1 / 6, (float)1 / 2, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope22Rect = new Rect( (float)1 / 3, (float)1 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope23Rect = new Rect( (float)1 / 2, (float)1 / 6, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope24Rect = new Rect( (float)1 / 2, (float)1 / 3, (float)1 / 6, (float)1 / 6);
Rect texturePosSlope25Rect = new Rect( (float)1 / 6, (float)2 / 3, (float)1 / 6, (float)1 / 6);
// Must be wxh*4 long to match the vertices; entries for copies that no quad uses stay at (0,0).
Vector2[] newUv=new Vector2[wxh*4];
// For KIKOTOEPITES and 25, a rectangle longer along x than along y (w < h) adds 3 to the code, and
// the two digit fields are recomputed to match.
if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25) {
if(w<h) {
mitEpitunk+=3;
}
}
viziIzekhezTizesSzamjegy=mitEpitunk%gyarSzam/VASUTIHIDEPITES;
viziIzekhetEgyesSzamjegy=mitEpitunk%VASUTIHIDEPITES;
// Each quad writes its four corner UVs into the same copy the triangles chose, (yy%h%2 +
// xx%w%2*2)*wxh, which equals yy%2 + (xx%2)*2 here; if the two formulas differed, quads would
// sample the wrong UVs. The branches are checked in order: pattern matrix, outer band, positive
// csokkentes, then the per-mode rules.
for(int yy=0; yy<h-1; yy++) {
for(int xx=0; xx<w-1; xx++) {
// Pattern cells apply only while csokkentes is 0. Codes 3 to 6 are checked with
// lehetIdeIlyetEpiteni using maxJelzoSzam, VASUTIHIDEPITES, 1 and gyarSzam as the tested code, and
// each gets one of two cells. VASUTIHIDEPITES, VASUTIDEPOEPITES and VASUTALLOMASEPITES get fixed
// cells with no check. Any other value, including the cleared 0, gets the small patch.
if(setRakodoUtes&&csokkentes==0) {
if(talajKijeloleshezMatrix[yy][xx]==3) {
// When tutorialbanVagyunk is false, the check passes the pattern origin x,y as its start; when
// true, it passes the tile itself, (x+yy, y+xx). The last argument is the quad count (h-1)*(w-1).
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,1,x+(!tutorialbanVagyunk?0:yy),y+(!tutorialbanVagyunk?0:xx),x+yy,y+xx,maxJelzoSzam,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope23Rect.x,texturePosSlope23Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope23Rect.x+texturePosSlope23Rect.width,texturePosSlope23Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope23Rect.x,texturePosSlope23Rect.y+texturePosSlope23Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope23Rect.x+texturePosSlope23Rect.width,texturePosSlope23Rect.y+texturePosSlope23Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope22Rect.x,texturePosSlope22Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope22Rect.x+texturePosSlope22Rect.width,texturePosSlope22Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope22Rect.x,texturePosSlope22Rect.y+texturePosSlope22Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope22Rect.x+texturePosSlope22Rect.width,texturePosSlope22Rect.y+texturePosSlope22Rect.height);
}
}else if(talajKijeloleshezMatrix[yy][xx]==4) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,1,x+(!tutorialbanVagyunk?0:yy),y+(!tutorialbanVagyunk?0:xx),x+yy,y+xx,VASUTIHIDEPITES,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope20Rect.x,texturePosSlope20Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope20Rect.x+texturePosSlope20Rect.width,texturePosSlope20Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope20Rect.x,texturePosSlope20Rect.y+texturePosSlope20Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope20Rect.x+texturePosSlope20Rect.width,texturePosSlope20Rect.y+texturePosSlope20Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope16Rect.x,texturePosSlope16Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope16Rect.x+texturePosSlope16Rect.width,texturePosSlope16Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope16Rect.x,texturePosSlope16Rect.y+texturePosSlope16Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope16Rect.x+texturePosSlope16Rect.width,texturePosSlope16Rect.y+texturePosSlope16Rect.height);
}
}else if(talajKijeloleshezMatrix[yy][xx]==5) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,1,x+(!tutorialbanVagyunk?0:yy),y+(!tutorialbanVagyunk?0:xx),x+yy,y+xx,1,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope14Rect.x,texturePosSlope14Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope14Rect.x+texturePosSlope14Rect.width,texturePosSlope14Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope14Rect.x,texturePosSlope14Rect.y+texturePosSlope14Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope14Rect.x+texturePosSlope14Rect.width,texturePosSlope14Rect.y+texturePosSlope14Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope17Rect.x,texturePosSlope17Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope17Rect.x+texturePosSlope17Rect.width,texturePosSlope17Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope17Rect.x,texturePosSlope17Rect.y+texturePosSlope17Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope17Rect.x+texturePosSlope17Rect.width,texturePosSlope17Rect.y+texturePosSlope17Rect.height);
}
}else if(talajKijeloleshezMatrix[yy][xx]==6) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,1,x+(!tutorialbanVagyunk?0:yy),y+(!tutorialbanVagyunk?0:xx),x+yy,y+xx,gyarSzam,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope15Rect.x,texturePosSlope15Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope15Rect.x+texturePosSlope15Rect.width,texturePosSlope15Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope15Rect.x,texturePosSlope15Rect.y+texturePosSlope15Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope15Rect.x+texturePosSlope15Rect.width,texturePosSlope15Rect.y+texturePosSlope15Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope13Rect.x,texturePosSlope13Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope13Rect.x+texturePosSlope13Rect.width,texturePosSlope13Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope13Rect.x,texturePosSlope13Rect.y+texturePosSlope13Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope13Rect.x+texturePosSlope13Rect.width,texturePosSlope13Rect.y+texturePosSlope13Rect.height);
}
}else if(talajKijeloleshezMatrix[yy][xx]==VASUTIHIDEPITES) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope1Rect.x,texturePosSlope1Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope1Rect.x+texturePosSlope1Rect.width,texturePosSlope1Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope1Rect.x,texturePosSlope1Rect.y+texturePosSlope1Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope1Rect.x+texturePosSlope1Rect.width,texturePosSlope1Rect.y+texturePosSlope1Rect.height);
}else if(talajKijeloleshezMatrix[yy][xx]==VASUTIDEPOEPITES) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope2Rect.x,texturePosSlope2Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope2Rect.x+texturePosSlope2Rect.width,texturePosSlope2Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope2Rect.x,texturePosSlope2Rect.y+texturePosSlope2Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope2Rect.x+texturePosSlope2Rect.width,texturePosSlope2Rect.y+texturePosSlope2Rect.height);
}else if(talajKijeloleshezMatrix[yy][xx]==VASUTALLOMASEPITES) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x,texturePosSlope9Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x+texturePosSlope9Rect.width,texturePosSlope9Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x,texturePosSlope9Rect.y+texturePosSlope9Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x+texturePosSlope9Rect.width,texturePosSlope9Rect.y+texturePosSlope9Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(0.01f,0.01f);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(0.01f,0.01f+0.041f);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(0.01f+0.005f,0.01f);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(0.01f+0.005f,0.01f+0.005f);
}
}else if(yy<kulsoSav || xx<kulsoSav || xx>w-kulsoSav-1-1 || yy>h-kulsoSav-1-1) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x,texturePosSlope9Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x+texturePosSlope9Rect.width,texturePosSlope9Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x,texturePosSlope9Rect.y+texturePosSlope9Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope9Rect.x+texturePosSlope9Rect.width,texturePosSlope9Rect.y+texturePosSlope9Rect.height);
}else if(csokkentes>0) {//csokkentes van
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x,texturePosSlope18Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x+texturePosSlope18Rect.width,texturePosSlope18Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x,texturePosSlope18Rect.y+texturePosSlope18Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x+texturePosSlope18Rect.width,texturePosSlope18Rect.y+texturePosSlope18Rect.height);
}else if(mitValasztottAJatekos==SINEPITES) {
if(kivalaszottAlmenupont==0||(kivalaszottAlmenupont==2&&mitEpitunk==10000)||(kivalaszottAlmenupont==1&&mitEpitunk==100000)) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,1,x+(!tutorialbanVagyunk?0:yy),y+(!tutorialbanVagyunk?0:xx),x+yy,y+xx,mitEpitunk,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope24Rect.x:texturePosSlope4Rect.x),(mitEpitunk==10000?texturePosSlope24Rect.y:texturePosSlope4Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope24Rect.x+texturePosSlope24Rect.width:texturePosSlope4Rect.x+texturePosSlope4Rect.width),(mitEpitunk==10000?texturePosSlope24Rect.y:texturePosSlope4Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope24Rect.x:texturePosSlope4Rect.x),(mitEpitunk==10000?texturePosSlope24Rect.y+texturePosSlope24Rect.height:texturePosSlope4Rect.y+texturePosSlope4Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope24Rect.x+texturePosSlope24Rect.width:texturePosSlope4Rect.x+texturePosSlope4Rect.width),(mitEpitunk==10000?texturePosSlope24Rect.y+texturePosSlope24Rect.height:texturePosSlope4Rect.y+texturePosSlope4Rect.height));
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope3Rect.x:texturePosSlope19Rect.x),(mitEpitunk==10000?texturePosSlope3Rect.y:texturePosSlope19Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope3Rect.x+texturePosSlope3Rect.width:texturePosSlope19Rect.x+texturePosSlope19Rect.width),(mitEpitunk==10000?texturePosSlope3Rect.y:texturePosSlope19Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope3Rect.x:texturePosSlope19Rect.x),(mitEpitunk==10000?texturePosSlope3Rect.y+texturePosSlope3Rect.height:texturePosSlope19Rect.y+texturePosSlope19Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==10000?texturePosSlope3Rect.x+texturePosSlope3Rect.width:texturePosSlope19Rect.x+texturePosSlope19Rect.width),(mitEpitunk==10000?texturePosSlope3Rect.y+texturePosSlope3Rect.height:texturePosSlope19Rect.y+texturePosSlope19Rect.height));
}
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x,texturePosSlope18Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x+texturePosSlope18Rect.width,texturePosSlope18Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x,texturePosSlope18Rect.y+texturePosSlope18Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x+texturePosSlope18Rect.width,texturePosSlope18Rect.y+texturePosSlope18Rect.height);
}
}else if(mitValasztottAJatekos==0) {
if(kivalaszottAlmenupont==0||(kivalaszottAlmenupont==2&&mitEpitunk==1010000)||(kivalaszottAlmenupont==1&&mitEpitunk==1100000)) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,1,x,y,x+yy,y+xx,mitEpitunk,mitValasztottAJatekos,false,(h-1)*(w-1))) {
if(sinek[x+yy][y+xx]<=100000 || sinek[x+yy][y+xx]==mitEpitunk || sinek[x+yy][y+xx]==2 || sinek[x+yy][y+xx]==3) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x:texturePosSlope25Rect.x),(mitEpitunk==1100000?texturePosSlope11Rect.y:texturePosSlope25Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x+texturePosSlope11Rect.width:texturePosSlope25Rect.x+texturePosSlope25Rect.width),(mitEpitunk==1100000?texturePosSlope11Rect.y:texturePosSlope25Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x:texturePosSlope25Rect.x),(mitEpitunk==1100000?texturePosSlope11Rect.y+texturePosSlope11Rect.height:texturePosSlope25Rect.y+texturePosSlope25Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x+texturePosSlope11Rect.width:texturePosSlope25Rect.x+texturePosSlope25Rect.width),(mitEpitunk==1100000?texturePosSlope11Rect.y+texturePosSlope11Rect.height:texturePosSlope25Rect.y+texturePosSlope25Rect.height));
}else if(((sinek[x+yy][y+xx-1]==1010000||sinek[x+yy][y+xx-1]==1110000)&&(sinek[x+yy][y+xx+1]==1010000||sinek[x+yy][y+xx+1]==1110000)&&mitEpitunk==1100000)||((sinek[x+yy-1][y+xx]==1100000||sinek[x+yy-1][y+xx]==1110000)&&(sinek[x+yy+1][y+xx]==1100000||sinek[x+yy+1][y+xx]==1110000)&&mitEpitunk==1010000)) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x,texturePosSlope21Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x+texturePosSlope21Rect.width,texturePosSlope21Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x,texturePosSlope21Rect.y+texturePosSlope21Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x+texturePosSlope21Rect.width,texturePosSlope21Rect.y+texturePosSlope21Rect.height);
}else if(((sinek[x+yy][y+xx-1]==1010000||sinek[x+yy][y+xx-1]==1110000)&&mitEpitunk==1100000)||((sinek[x+yy][y+xx+1]==1010000||sinek[x+yy][y+xx+1]==1110000)&&mitEpitunk==1100000)) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x,texturePosSlope21Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x+texturePosSlope21Rect.width,texturePosSlope21Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x,texturePosSlope21Rect.y+texturePosSlope21Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x+texturePosSlope21Rect.width,texturePosSlope21Rect.y+texturePosSlope21Rect.height);
}else if(((sinek[x+yy-1][y+xx]==1100000||sinek[x+yy-1][y+xx]==1110000)&&mitEpitunk==1010000)||((sinek[x+yy+1][y+xx]==1100000||sinek[x+yy+1][y+xx]==1110000)&&mitEpitunk==1010000)) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x,texturePosSlope21Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x+texturePosSlope21Rect.width,texturePosSlope21Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x,texturePosSlope21Rect.y+texturePosSlope21Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope21Rect.x+texturePosSlope21Rect.width,texturePosSlope21Rect.y+texturePosSlope21Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x:texturePosSlope25Rect.x),(mitEpitunk==1100000?texturePosSlope11Rect.y:texturePosSlope25Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x+texturePosSlope11Rect.width:texturePosSlope25Rect.x+texturePosSlope25Rect.width),(mitEpitunk==1100000?texturePosSlope11Rect.y:texturePosSlope25Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x:texturePosSlope25Rect.x),(mitEpitunk==1100000?texturePosSlope11Rect.y+texturePosSlope11Rect.height:texturePosSlope25Rect.y+texturePosSlope25Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope11Rect.x+texturePosSlope11Rect.width:texturePosSlope25Rect.x+texturePosSlope25Rect.width),(mitEpitunk==1100000?texturePosSlope11Rect.y+texturePosSlope11Rect.height:texturePosSlope25Rect.y+texturePosSlope25Rect.height));
}
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope10Rect.x:texturePosSlope12Rect.x),(mitEpitunk==1100000?texturePosSlope10Rect.y:texturePosSlope12Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope10Rect.x+texturePosSlope10Rect.width:texturePosSlope12Rect.x+texturePosSlope12Rect.width),(mitEpitunk==1100000?texturePosSlope10Rect.y:texturePosSlope12Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope10Rect.x:texturePosSlope12Rect.x),(mitEpitunk==1100000?texturePosSlope10Rect.y+texturePosSlope10Rect.height:texturePosSlope12Rect.y+texturePosSlope12Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((mitEpitunk==1100000?texturePosSlope10Rect.x+texturePosSlope10Rect.width:texturePosSlope12Rect.x+texturePosSlope12Rect.width),(mitEpitunk==1100000?texturePosSlope10Rect.y+texturePosSlope10Rect.height:texturePosSlope12Rect.y+texturePosSlope12Rect.height));
}
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x,texturePosSlope18Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x+texturePosSlope18Rect.width,texturePosSlope18Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x,texturePosSlope18Rect.y+texturePosSlope18Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope18Rect.x+texturePosSlope18Rect.width,texturePosSlope18Rect.y+texturePosSlope18Rect.height);
}
}else if(mitValasztottAJatekos==BACONEPITES) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,tipus,x,y,x+yy,y+xx,mitEpitunk,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope6Rect.x,texturePosSlope6Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope6Rect.x+texturePosSlope6Rect.width,texturePosSlope6Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope6Rect.x,texturePosSlope6Rect.y+texturePosSlope6Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope6Rect.x+texturePosSlope6Rect.width,texturePosSlope6Rect.y+texturePosSlope6Rect.height);
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope5Rect.x,texturePosSlope5Rect.y);
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope5Rect.x+texturePosSlope5Rect.width,texturePosSlope5Rect.y);
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope5Rect.x,texturePosSlope5Rect.y+texturePosSlope5Rect.height);
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2(texturePosSlope5Rect.x+texturePosSlope5Rect.width,texturePosSlope5Rect.y+texturePosSlope5Rect.height);
}
}else if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25 || mitValasztottAJatekos == HAJODEPOEPITES) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,tipus,(eredetiXviziIzehez+(viziIzekhetEgyesSzamjegy%4==3?-2:0)),eredetiYviziIzehez,x+yy,y+xx,mitEpitunk,mitValasztottAJatekos,false,3)||lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,tipus,eredetiXviziIzehez,(eredetiYviziIzehez+((viziIzekhetEgyesSzamjegy+2)%4 != 2?0:2)),x+yy,y+xx,(mitEpitunk/gyarSzam*gyarSzam+(viziIzekhezTizesSzamjegy==0?2:(viziIzekhezTizesSzamjegy==2?0:1))*VASUTIHIDEPITES+(viziIzekhetEgyesSzamjegy+2)%4),mitValasztottAJatekos,false,3)) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x:texturePosSlope7Rect.x),(tipus!=3?texturePosSlope1Rect.y:texturePosSlope7Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x+texturePosSlope1Rect.width:texturePosSlope7Rect.x+texturePosSlope7Rect.width),(tipus!=3?texturePosSlope1Rect.y:texturePosSlope7Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x:texturePosSlope7Rect.x),(tipus!=3?texturePosSlope1Rect.y+texturePosSlope1Rect.height:texturePosSlope7Rect.y+texturePosSlope7Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x+texturePosSlope1Rect.width:texturePosSlope7Rect.x+texturePosSlope7Rect.width),(tipus!=3?texturePosSlope1Rect.y+texturePosSlope1Rect.height:texturePosSlope7Rect.y+texturePosSlope7Rect.height));
// For KIKOTOEPITES and 25 the code steps by VASUTIHIDEPITES after every quad, pass or fail, and
// both digit fields follow, so successive quads are tested with successive
// viziIzekhezTizesSzamjegy values. mitEpitunk is a by-value parameter, so kijeloloIzei keeps the
// value recorded earlier.
if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25) {
mitEpitunk+=VASUTIHIDEPITES;
viziIzekhezTizesSzamjegy=mitEpitunk%gyarSzam/VASUTIHIDEPITES;
viziIzekhetEgyesSzamjegy=mitEpitunk%VASUTIHIDEPITES;
}
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x:texturePosSlope8Rect.x),(tipus!=3?texturePosSlope2Rect.y:texturePosSlope8Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x+texturePosSlope2Rect.width:texturePosSlope8Rect.x+texturePosSlope8Rect.width),(tipus!=3?texturePosSlope2Rect.y:texturePosSlope8Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x:texturePosSlope8Rect.x),(tipus!=3?texturePosSlope2Rect.y+texturePosSlope2Rect.height:texturePosSlope8Rect.y+texturePosSlope8Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x+texturePosSlope2Rect.width:texturePosSlope8Rect.x+texturePosSlope8Rect.width),(tipus!=3?texturePosSlope2Rect.y+texturePosSlope2Rect.height:texturePosSlope8Rect.y+texturePosSlope8Rect.height));
if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25) {
mitEpitunk+=VASUTIHIDEPITES;
}
viziIzekhezTizesSzamjegy=mitEpitunk%gyarSzam/VASUTIHIDEPITES;
viziIzekhetEgyesSzamjegy=mitEpitunk%VASUTIHIDEPITES;
}
}else if(mitValasztottAJatekos==VASUTALLOMASEPITES||mitValasztottAJatekos==SINEPITES) {
if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,tipus,x+yy,y+xx,x+yy,y+xx,mitEpitunk,mitValasztottAJatekos,false,(h-2*kulsoSav-1)*(w-2*kulsoSav-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x:texturePosSlope7Rect.x),(tipus!=3?texturePosSlope1Rect.y:texturePosSlope7Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x+texturePosSlope1Rect.width:texturePosSlope7Rect.x+texturePosSlope7Rect.width),(tipus!=3?texturePosSlope1Rect.y:texturePosSlope7Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x:texturePosSlope7Rect.x),(tipus!=3?texturePosSlope1Rect.y+texturePosSlope1Rect.height:texturePosSlope7Rect.y+texturePosSlope7Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x+texturePosSlope1Rect.width:texturePosSlope7Rect.x+texturePosSlope7Rect.width),(tipus!=3?texturePosSlope1Rect.y+texturePosSlope1Rect.height:texturePosSlope7Rect.y+texturePosSlope7Rect.height));
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x:texturePosSlope8Rect.x),(tipus!=3?texturePosSlope2Rect.y:texturePosSlope8Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x+texturePosSlope2Rect.width:texturePosSlope8Rect.x+texturePosSlope8Rect.width),(tipus!=3?texturePosSlope2Rect.y:texturePosSlope8Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x:texturePosSlope8Rect.x),(tipus!=3?texturePosSlope2Rect.y+texturePosSlope2Rect.height:texturePosSlope8Rect.y+texturePosSlope8Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x+texturePosSlope2Rect.width:texturePosSlope8Rect.x+texturePosSlope8Rect.width),(tipus!=3?texturePosSlope2Rect.y+texturePosSlope2Rect.height:texturePosSlope8Rect.y+texturePosSlope8Rect.height));

}
}else if(lehetIdeIlyetEpiteni(false,ref egeszEpitesJo,tipus,x,y,x+yy,y+xx,mitEpitunk,mitValasztottAJatekos,false,(h-1)*(w-1))) {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x:texturePosSlope7Rect.x),(tipus!=3?texturePosSlope1Rect.y:texturePosSlope7Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x+texturePosSlope1Rect.width:texturePosSlope7Rect.x+texturePosSlope7Rect.width),(tipus!=3?texturePosSlope1Rect.y:texturePosSlope7Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x:texturePosSlope7Rect.x),(tipus!=3?texturePosSlope1Rect.y+texturePosSlope1Rect.height:texturePosSlope7Rect.y+texturePosSlope7Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope1Rect.x+texturePosSlope1Rect.width:texturePosSlope7Rect.x+texturePosSlope7Rect.width),(tipus!=3?texturePosSlope1Rect.y+texturePosSlope1Rect.height:texturePosSlope7Rect.y+texturePosSlope7Rect.height));
if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25) {
if(negativeXBelOlUtes || negativeYBelOlUtes)
{
mitEpitunk-=VASUTIHIDEPITES;
}
else
{
mitEpitunk+=VASUTIHIDEPITES;
}
}
}else {
newUv[yy*w+xx+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x:texturePosSlope8Rect.x),(tipus!=3?texturePosSlope2Rect.y:texturePosSlope8Rect.y));
newUv[yy*w+xx+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x+texturePosSlope2Rect.width:texturePosSlope8Rect.x+texturePosSlope8Rect.width),(tipus!=3?texturePosSlope2Rect.y:texturePosSlope8Rect.y));
newUv[yy*w+xx+w+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x:texturePosSlope8Rect.x),(tipus!=3?texturePosSlope2Rect.y+texturePosSlope2Rect.height:texturePosSlope8Rect.y+texturePosSlope8Rect.height));
newUv[yy*w+xx+w+1+(yy%h%2+xx%w%2*2)*wxh]=new Vector2((tipus!=3?texturePosSlope2Rect.x+texturePosSlope2Rect.width:texturePosSlope8Rect.x+texturePosSlope8Rect.width),(tipus!=3?texturePosSlope2Rect.y+texturePosSlope2Rect.height:texturePosSlope8Rect.y+texturePosSlope8Rect.height));
if(mitValasztottAJatekos==KIKOTOEPITES||mitValasztottAJatekos==25) {
if(negativeXBelOlUtes || negativeYBelOlUtes)
{
mitEpitunk-=VASUTIHIDEPITES;
}
else
{
mitEpitunk+=VASUTIHIDEPITES;
}
}
}
}
}
// Triangles are cleared first because Unity rejects a new vertex array that is shorter than the
// indices the old triangles still use. uv is set after vertices because its length must match
// them.
talajJeloloGameObjectMesh.mesh.triangles=null;//elso lepes megszuntetjuk a korabbi alakzatot
talajJeloloGameObjectMesh.mesh.vertices=newVertices;
talajJeloloGameObjectMesh.mesh.uv=newUv;
talajJeloloGameObjectMesh.mesh.triangles=newTriangles;
talajJeloloGameObjectMesh.mesh.normals=newNormals;
// Mode 9 with tipus 3 follows the scroll offset in fractions. All other cases truncate x, y and
// mapscroll to whole units, so the highlight snaps to the tile grid; both set the height to 0.04.
if(tipus==3&&mitValasztottAJatekos==9) {
talajJeloloGameObject.transform.position=new Vector3((float)x-3-mapscroll.x,0.04f,(float)y-3-mapscroll.y);
}else {
talajJeloloGameObject.transform.position=new Vector3((int)x-3-(int)mapscroll.x,0.04f,(int)y-3-(int)mapscroll.y);
}
    }
}
