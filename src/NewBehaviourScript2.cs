/*
 * Drives the per-tick game loop and prepares the terrain meshes and lookup tables it draws from.
 * FixedUpdate animates markers and waits for level generation to finish. It then applies pending
 * scroll and camera changes and steps time, towns, factories, vehicles and AI opponents one or
 * more times per tick. Anything that changes visible terrain calls meshing, which only sets flags;
 * multiThreadMeshing later consumes those flags to rebuild. beginmeshing and beignmeshing2 fill
 * the fixed vertex, index, normal and UV layout of the three meshes in z, and the
 * makeSegedMatrices methods precompute per-tile texture coordinates in row batches selected by
 * su32.
 */
using UnityEngine;

public partial class NewBehaviourScript : MonoBehaviour {
	/// <summary>
	/// Places one debug cube per occupied tile of jarmuvekATerkepen in the 50-by-50 window starting
	/// at mapscroll, capped at gyarSzam cubes. Each call first destroys the previous set, and each
	/// cube is named after the stored value so it can be told apart in the scene.
	/// </summary>
	void malyvacukor() {
		// The marker array is created once, with gyarSzam slots, and reused on later calls.
		if (debugjeloloizeGameObject==null) {
			debugjeloloizeGameObject=new GameObject[gyarSzam];
		}
		int asdf=0;
		for (int i=0;i<gyarSzam;i++) {Destroy(debugjeloloizeGameObject[i]);}
		for (int i=(int)mapscroll.x;i<(int)mapscroll.x+50;i++)
		for (int j=(int)mapscroll.y;j<(int)mapscroll.y+50;j++)
		{
			// A value above -1 marks an occupied tile; asdf counts placed cubes so no more than
			// gyarSzam are written.
			if (asdf<gyarSzam&&jarmuvekATerkepen[i][j]>-1) {
				// The +0.5 and -3 offsets place the cube on the tile relative to the scrolled
				// window, and its height is talajKulonbseg times heig.
				debugjeloloizeGameObject[asdf]=(GameObject)Instantiate(debugjeloloizeGameObjectKocka,new Vector3(i-(int)mapscroll.x+0.5f-3,talajKulonbseg*heig[i][j],j-(int)mapscroll.y+0.5f-3),Quaternion.identity);
				debugjeloloizeGameObject[asdf].name="_debug_"+jarmuvekATerkepen[i][j];
				asdf++;
			}
		}
	}

	/// <summary>
	/// Runs every physics step. Animations and the marker countdown always run, while everything
	/// after the generation check waits for the level to exist. Deferred requests (depot,
	/// statistics, scroll) are applied before the simulation passes, in that order.
	/// </summary>
	void FixedUpdate () {
		bojamozgatas();
		felkialtojelAnim();

		// While the countdown runs the marker pulses. When the remainder modulo VASUTIALAGUTEPITES
		// is above 6, lift and scale follow SINEPITES minus the remainder; otherwise they follow
		// the remainder itself, so size rises and falls within each period. At zero the marker
		// moves to messziHely and shrinks to nothing.
		if (jeloloVisszaszamlalo>0) {
			jeloloVisszaszamlalo--;if (jeloloVisszaszamlalo%VASUTIALAGUTEPITES>6) {odaugroJeloloKupGyerek.transform.localPosition=new Vector3(0,0,0.03f+0.006f*(SINEPITES-jeloloVisszaszamlalo%VASUTIALAGUTEPITES));
					odaugroJeloloKupGyerek.transform.localScale=new Vector3(0.15f+0.04f*(SINEPITES-jeloloVisszaszamlalo%VASUTIALAGUTEPITES),0.15f+0.04f*(SINEPITES-jeloloVisszaszamlalo%VASUTIALAGUTEPITES),0.15f+0.04f*(SINEPITES-jeloloVisszaszamlalo%VASUTIALAGUTEPITES));}else{odaugroJeloloKupGyerek.transform.localPosition=new Vector3(0,0,0.03f+0.006f*(jeloloVisszaszamlalo%VASUTIALAGUTEPITES));
						// If mentes2 returns true the rest of the tick is skipped, and nothing
						// below runs until palayaGeneralas reaches the threshold.
						odaugroJeloloKupGyerek.transform.localScale=new Vector3(0.15f+0.04f*(jeloloVisszaszamlalo%VASUTIALAGUTEPITES),0.15f+0.04f*(jeloloVisszaszamlalo%VASUTIALAGUTEPITES),0.15f+0.04f*(jeloloVisszaszamlalo%VASUTIALAGUTEPITES));}if (jeloloVisszaszamlalo==0) {odaugroJeloloKup.transform.position=VelroVex.vonat.messziHely;odaugroJeloloKupGyerek.transform.localScale=Vector3.zero;}}if (mentes2()) return;if (palayaGeneralas>=sizee*sizee/VASUTIHIDEPITES+489) {memoriazas();if (tutorialbanVagyunk) {
						tutorialMutogatokAlfazasa();
					}if (depoOnLesz) {
						depoOn2(depoOnLeszDepo);
					}

					if (statisztikaBeLesz) {
						statisztikaBe2();
					}

					// Scroll and forced redraws are applied here rather than where they are
					// requested, so camera, frame, minimap and mesh all change on the same tick.
					if (kovetkezoMapScroll!=mapscroll||kovFforceDraw) {
						// A real scroll clears the tile highlight and the selection held in
						// kijeloloIzei[7], since both referred to tiles of the old window.
						if (kovetkezoMapScroll!=mapscroll) {
							talajKijeloles(0,0,0,0,0,0,0,0);
							kijeloloIzei[7]=-1;
						}
						transform.rotation=kovetkezoRotation;
						mapscroll=kovetkezoMapScroll;
						keretelhelyezes(true);
						// The clamp keeps the visible window plus a one-tile border on the map,
						// using sizeeFelulrol for the top-down view and sizee otherwise. For
						// example, mapsize 256 and sizee 30 allow mapscroll from 1 to 225.
						if (felulrolNezzuk) {
							if (mapscroll.x<1) {
								mapscroll=new Vector2(1,mapscroll.y);
							}
							if (mapscroll.y<1) {
								mapscroll=new Vector2(mapscroll.x,1);
							}
							if (mapscroll.x>mapsize-sizeeFelulrol-1) {
								mapscroll=new Vector2(mapsize-sizeeFelulrol-1,mapscroll.y);
							}
							if (mapscroll.y>mapsize-sizeeFelulrol-1) {
								mapscroll=new Vector2(mapscroll.x,mapsize-sizeeFelulrol-1);
							}
						}else{
							if (mapscroll.x<1) {
								mapscroll.x=1;
							}
							if (mapscroll.y<1) {
								mapscroll.y=1;
							}
							if (mapscroll.x>mapsize-sizee-1) {
								mapscroll.x=mapsize-sizee-1;
							}
							if (mapscroll.y>mapsize-sizee-1) {
								mapscroll.y=mapsize-sizee-1;
							}
						}
						// Only the integer part of mapscroll moves the mesh window; the fractional
						// part goes to kameraIgazitas, so the camera slides smoothly between whole
						// tiles.
						kameraIgazitas(mapscroll.x-(int)mapscroll.x,0,mapscroll.y-(int)mapscroll.y);
						GetComponent<Camera>().transform.position=alapCameraScroll+kameraigazitashozVector3;
						// The minimap moves opposite to the integer scroll.
						nagymininap.transform.position = new Vector3(246 -1*(int)mapscroll.x /1 + 2, -0.5f,246 -1*(int)mapscroll.y /1 + 2 - 0.5f);
						meshing(kovFforceDraw);
						kovFforceDraw=false;
					}
					if (mapCameraLepes==0&&!felulrolNezzuk) {
						frissitJobbOldalt();
					}
					// Holding a multiplies ujZoomNumber by 1.3 each tick, and holding s multiplies
					// it by 0.9.
					if (!statisztikaOn&&!weAreInDepo) {if (palayaGeneralas>=sizeesizee1016) {
							if (Input.GetKey("a")) {
								ujZoomNumber*=1.3f;
								ujZoom();
							}
							if (Input.GetKey("s")) {
								ujZoomNumber*=0.9f;
								ujZoom();
							}
							// While the rating window is up the simulation is skipped. The press
							// position is tracked while one touch or the mouse button is held. On
							// release inside the right half of ertekelesAblakGui[2] the window
							// closes with true; anywhere else it closes with the default. Either
							// way the touch is flagged as consumed.
							if (ertekelesAblakFentVan) {
								if (Input.touchCount<=1&&Input.GetMouseButton(0)) {
									ertekelesAblakTouch=true;
									ertekelesAblaktouchPosNow=Input.mousePosition;
								}else{
									if (ertekelesAblakTouch) {
										if (ertekelesAblaktouchPosNow.x>ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.x+ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.width/2) {
											if (ertekelesAblaktouchPosNow.x<ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.x+ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.width) {
												if (ertekelesAblaktouchPosNow.y>ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.y) {
													if (ertekelesAblaktouchPosNow.y<ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.y+ertekelesAblakGui[2].GetComponent<GUITexture>().pixelInset.height) {
														ertekelesAblakBecsuk(true);
														neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives=true;
														return;
													}
												}
											}
										}
										ertekelesAblakBecsuk(false);
									}	
								}
								neKezeljukEztATouchotLalalalalalalalalalalalalalalalalaJajirdmaratnormalisralegyszives=true;
							}else{
								nemSzabadATouch=false;
								GenerateLevel.touchEvent2();
								// Precedence makes this (FPSbus==null && i<idoGyorsitas) || i<1,
								// so one pass always runs, and up to idoGyorsitas passes run only
								// while FPSbus is null. Later passes advance time with
								// idoLeptetes(true) and pass false as the vehicles' draw argument,
								// so only the first pass draws and refreshes the GUI.
								for (int i=0;FPSbus==null&&i<idoGyorsitas||i<1;i++) {
									if (!pauseOn) {
										animateViz();
										idoLeptetes(i>0);
									}
									if (i==0) {
										if (mainMenuScript.deviceType==2||mainMenuScript.deviceType==3) {
											updateAlsoGUIiPhone();
										}else{
											updateAlsoGUI();

										}
									}
									if (GenerateLevel.fuNovesztes()) {
										meshing(true);
									}
									if (!pauseOn) {

										if (!tutorialbanVagyunk) {
											VelroVex.Factory.rakjLeEgyGyarat();
										}
										if (!tutorialbanVagyunk) {
											varosFejlodes();
										}
										if (Varosok.faNovesztes()) {
											meshing(true);
										}
										// Touch is blocked when FPSUpdate returns true and
										// mapCameraLepes is 0.
										nemSzabadATouch=FPSUpdate()&&0==mapCameraLepes;
									}
									// updateBus0 runs for every bus before the once-per-tick route
									// step and the main vehicle updates below.
									for (int j=0;j<MAXIMUMJARMUSZAM;j++) {
										if (buszokTombje!=null) if (buszokTombje[j]!=null) buszokTombje[j].updateBus0();
									}
									if (i==0) {VelroVex.vonat.utvonalAKovetkezoAllomasigUJ();}
									for (int j=0;j<MAXIMUMJARMUSZAM;j++) {
										if (vonatok[j]!=null) {if (vonatok[j].updateVonat(mapscroll,sinek,epuletek,heig,kirajzolasVan[valtottKirajzolas]&&i==0)){meshing(true);}}
										if (buszokTombje!=null) if(buszokTombje[j]!=null) buszokTombje[j].updateBus(kirajzolasVan[valtottKirajzolas]&&i==0);
										if (repcsikTombje!=null) if(repcsikTombje[j]!=null) repcsikTombje[j].updatePlane(mapscroll,kirajzolasVan[valtottKirajzolas]&&i==0);
										if (hajokTombje!=null) if(hajokTombje[j]!=null) {
											int asdf=hajokTombje[j].updateHajo(kirajzolasVan[valtottKirajzolas]&&i==0);
											// updateHajo returns a lock index, or -1 for none. The
											// mesh is rebuilt only when that lock lies strictly
											// between 0 and 30 tiles from mapscroll on both axes.
											if (asdf>-1&&zsilipekPozicioja[asdf].x-mapscroll.x>0&&zsilipekPozicioja[asdf].y-mapscroll.y>0&&zsilipekPozicioja[asdf].x-mapscroll.x<30&&zsilipekPozicioja[asdf].y-mapscroll.y<30) meshing(true);
										}
									}

									updateKijeloles();

									if (!pauseOn) {
										// Each opponent updates in turn; a true result means it
										// changed the terrain, so a rebuild is requested.
										for (int j=0;j<mainMenuScript.ellenfelekSzama;j++) {//pc
											if (pc[j].Ai_Update()) {
												meshing(true);
											}
										}
									}
								}
								// Following a vehicle rewrites the scroll target every tick, and
								// the scroll block applies it on the next tick. The target is the
								// vehicle position minus 12 tiles. For an AirPlane its altitude y
								// is added on both axes, and 7.5 more is added when deviceType is
								// 2 or above.
								if (kovetettJarmu!=null) {
									if (mainMenuScript.deviceType>=2) {
										kovetkezoMapScroll=new Vector2(kovetettJarmu.myLittlePosition().x-12+(kovetettJarmu.GetType()!=typeof(VelroVex.AirPlane)?0:kovetettJarmu.myLittlePosition().y)+7.5f,kovetettJarmu.myLittlePosition().z-12+(kovetettJarmu.GetType()!=typeof(VelroVex.AirPlane)?0:kovetettJarmu.myLittlePosition().y)+7.5f);
									}else{
										kovetkezoMapScroll=new Vector2(kovetettJarmu.myLittlePosition().x-12+(kovetettJarmu.GetType()!=typeof(VelroVex.AirPlane)?0:kovetettJarmu.myLittlePosition().y),kovetettJarmu.myLittlePosition().z-12+(kovetettJarmu.GetType()!=typeof(VelroVex.AirPlane)?0:kovetettJarmu.myLittlePosition().y));
									}
								}
								if (!tutorialbanVagyunk) {
									updateMissions();
								}

								felsoPenzFeliratFrissit2();
							}

						}

					}
				}}
	/// <summary>
	/// Builds triangle index arrays with n = masikSizee and s = n² vertices per grid copy. z[0] and
	/// z[1] share one array over four copies of the n-by-n grid. Each of the (n−1)² cells becomes
	/// triangles (1,0,n) and (1,n,n+1) relative to its lower corner. The copy is chosen by parity,
	/// so neighbouring cells use different vertices.
	/// </summary>
	private void beginmeshing() {
		int s = masikSizee * masikSizee;
		int asdf1 = masikSizee - 1;
		int s2 = asdf1 * asdf1;
		int[] ii = new int[s * 3*2];
		for (int i = 0; i < s2; i++) {
			// Example with n=5 and i=6 (row 1, column 2): 1+2+5 gives 8. Add s=25 because 5*1 is
			// odd, and nothing because column 2 is even, giving 33. Entries between s2*3 and s*3
			// stay 0, so those triangles collapse onto vertex 0.
			ii[i * 3]     = 1 + i % asdf1 +          masikSizee * (i / asdf1) + (masikSizee * (i / asdf1) % 2 != 0 ? s : 0) + (i % asdf1 % 2 != 0 ? s*2 : 0);
			ii[i * 3 + 1] = 0 + i % asdf1 +          masikSizee * (i / asdf1) + (masikSizee * (i / asdf1) % 2 != 0 ? s : 0) + (i % asdf1 % 2 != 0 ? s*2 : 0);
			ii[i * 3 + 2] = masikSizee + i % asdf1 + masikSizee * (i / asdf1) + (masikSizee * (i / asdf1) % 2 != 0 ? s : 0) + (i % asdf1 % 2 != 0 ? s*2 : 0);
		}
		for (int i = 0; i < s2; i++) {
			// The second triangle of each cell is stored from index s*3 onward.
			ii[s*3 + i * 3]     = 1 + i % asdf1 +              masikSizee * (i / asdf1) + (masikSizee * (i / asdf1) % 2 != 0 ? s : 0) + (i % asdf1 % 2 != 0 ? s*2 : 0);
			ii[s*3 + i * 3 + 1] = masikSizee + i % asdf1 +     masikSizee * (i / asdf1) + (masikSizee * (i / asdf1) % 2 != 0 ? s : 0) + (i % asdf1 % 2 != 0 ? s*2 : 0);
			ii[s*3 + i * 3 + 2] = masikSizee + 1 + i % asdf1 + masikSizee * (i / asdf1) + (masikSizee * (i / asdf1) % 2 != 0 ? s : 0) + (i % asdf1 % 2 != 0 ? s*2 : 0);
		}
		Mesh asdf2=z[1].mesh;
		// Unity rejects triangle indices past the current vertex count, so the matching vertex
		// arrays from beignmeshing2 must already be set.
		z[0].mesh.triangles=ii;
		asdf2.triangles=ii;
		// asdf3 = 3n² is the stride between the four vertex bands of z[2]. Each grid point becomes
		// a quad from its bottom and top vertices at the two offsets. y2 selects one of three
		// n²-sized sub-layers, making three quads per point.
		int asdf3 = masikSizee * masikSizee * 3;
		int[] ys = new int[s2 * 3 * 2*3];
		for (int y2=0;y2<3;y2++) {
			for (int i=0;i<s2;i++)
			{
				ys[s2*3*2*y2  +  (i * 3) + 0] = masikSizee*masikSizee*y2 +                         (i % asdf1) + masikSizee * (i / asdf1);
				ys[s2*3*2*y2  +  (i * 3) + 1] = masikSizee*masikSizee*y2 + asdf3 +                 (i % asdf1) + masikSizee * (i / asdf1);
				ys[s2*3*2*y2  +  (i * 3) + 2] = masikSizee*masikSizee*y2 + asdf3 + asdf3 +         (i % asdf1) + masikSizee * (i / asdf1);
			}
			for (int i=0;i<s2;i++)
			{
				ys[s2*3*2*y2  +  s2*3  +  (i * 3) + 0] = masikSizee*masikSizee*y2 + asdf3 + asdf3 +         (i % asdf1) + masikSizee * (i / asdf1);
				ys[s2*3*2*y2  +  s2*3  +  (i * 3) + 1] = masikSizee*masikSizee*y2 + asdf3 +                 (i % asdf1) + masikSizee * (i / asdf1);
				ys[s2*3*2*y2  +  s2*3  +  (i * 3) + 2] = masikSizee*masikSizee*y2 + asdf3 + asdf3 + asdf3 + (i % asdf1) + masikSizee * (i / asdf1);
			}
		}
		z[2].mesh.triangles=ys;
		// All flat vertices face straight up. The z[2] normal array has 12n² entries, and all of
		// them are set.
		Vector3[] n=new Vector3[s*4];
		for (int i=0;i<s*4;i++) {
			n[i]=Vector3.up;
		}
		asdf2=z[1].mesh;
		z[0].mesh.normals=n;
		asdf2.normals=n;
		n=new Vector3[asdf3*4];
		for (int i=0;i<asdf3*4;i++) {
			n[i]=Vector3.up;
		}
		z[2].mesh.normals=n;
	}
	/// <summary>
	/// Sets vertex positions and base UVs. Four identical copies of the flat grid put vertex
	/// (j3,0,i3) at index i3*n+j3, so x is the column and z the row. These are the parity-chosen
	/// copies that beginmeshing indexes.
	/// </summary>
	private void beignmeshing2() {
		int s = masikSizee * masikSizee;
		Vector3[] u2=new Vector3[s*4];
		for (int i3=0;i3<masikSizee;i3++) {
			for (int j3=0;j3<masikSizee;j3++) {
				u2[s+s + i3*masikSizee+j3]=
					u2[s + i3*masikSizee+j3]=
						u2[0+i3*masikSizee+j3]=
							u2[s+s+s + i3*masikSizee+j3]=
								new Vector3(j3,0,i3);
			}
		}

		Mesh asdf=z[0].mesh;
		z[1].mesh.vertices=u2;
		asdf.vertices=u2;
		int num=masikSizee*masikSizee*3;
		u2=new Vector3[num*4];

		for (int i3=0;i3<masikSizee;i3++) {
			for (int j3=0;j3<masikSizee;j3++) {
				// z[2] has four bands of num = 3n² vertices: bottom at offset -0.2, bottom at 0.5,
				// and the same two offsets at height 0.84, all rotated -135° about y. Within each
				// band, three n² sub-layers place a 0.7-wide piece at different shifts: none,
				// (√2/4+0.2, 0, 0.05) and (√2/8, 0, -0.05).
				u2[i3*masikSizee+j3]=new Vector3(j3,0,i3)+Quaternion.Euler(0,-135,0)*new Vector3(-0.2f,0,0);
				u2[num+i3*masikSizee+j3]=new Vector3(j3,0,i3)+Quaternion.Euler(0,-135,0)*new Vector3(0.5f,0,0);
				u2[num+num+i3*masikSizee+j3]=new Vector3(j3,0.84f,i3)+Quaternion.Euler(0,-135,0)*new Vector3(-0.2f,0,0);
				u2[num+num+num+i3*masikSizee+j3]=new Vector3(j3,0.84f,i3)+Quaternion.Euler(0,-135,0)*new Vector3(0.5f,0,0);
				u2[masikSizee*masikSizee+i3*masikSizee+j3]=new Vector3(j3,0,i3)+Quaternion.Euler(0,-135,0)*new Vector3(Mathf.Sqrt(2.0f)/(4.0f)+0.2f,0,0.05f);
				u2[masikSizee*masikSizee+num+i3*masikSizee+j3]=new Vector3(j3,0,i3)+Quaternion.Euler(0,-135,0)*new Vector3(0.7f,0,0)+Quaternion.Euler(0,-135,0)*new Vector3(Mathf.Sqrt(2.0f)/(4.0f)+0.2f,0,0.05f);
				u2[masikSizee*masikSizee+num+num+i3*masikSizee+j3]=new Vector3(j3,0.84f,i3)+Quaternion.Euler(0,-135,0)*new Vector3(Mathf.Sqrt(2.0f)/(4.0f)+0.2f,0,0.05f);
				u2[masikSizee*masikSizee+num+num+num+i3*masikSizee+j3]=new Vector3(j3,0.84f,i3)+Quaternion.Euler(0,-135,0)*new Vector3(0.7f,0,0)+Quaternion.Euler(0,-135,0)*new Vector3(Mathf.Sqrt(2.0f)/(4.0f)+0.2f,0,0.05f);
				u2[2*masikSizee*masikSizee+i3*masikSizee+j3]=new Vector3(j3,0,i3)+Quaternion.Euler(0,-135,0)*new Vector3((Mathf.Sqrt(2.0f)/(8.0f)),0,-0.05f);
				u2[2*masikSizee*masikSizee+num+i3*masikSizee+j3]=new Vector3(j3,0,i3)+Quaternion.Euler(0,-135,0)*new Vector3(0.7f,0,0)+Quaternion.Euler(0,-135,0)*new Vector3((Mathf.Sqrt(2.0f)/(8.0f)),0,-0.05f);
				u2[2*masikSizee*masikSizee+num+num+i3*masikSizee+j3]=new Vector3(j3,0.84f,i3)+Quaternion.Euler(0,-135,0)*new Vector3((Mathf.Sqrt(2.0f)/(8.0f)),0,-0.05f);
				u2[2*masikSizee*masikSizee+num+num+num+i3*masikSizee+j3]=new Vector3(j3,0.84f,i3)+Quaternion.Euler(0,-135,0)*new Vector3(0.7f,0,0)+Quaternion.Euler(0,-135,0)*new Vector3((Mathf.Sqrt(2.0f)/(8.0f)),0,-0.05f);
			}
		}
		z[2].mesh.vertices=u2;
		Vector2[] uv2=new Vector2[s*4];
		for (int i3=0;i3<masikSizee;i3++) {
			for (int j3=0;j3<masikSizee;j3++) {
				// Each vertex UV is a corner of one egytizenhat-sized cell, picked by column and
				// row parity: (0,0) for even/even and egytizenhat on an odd axis. All four copies
				// get the same value.
				int asdf2=j3%2==0?0:1;
				int asdf3=i3%2==0?0:1;
				uv2[i3*masikSizee+j3]=uv2[s + i3*masikSizee+j3]=uv2[s+s + i3*masikSizee+j3]=uv2[s+s+s + i3*masikSizee+j3]=
					new Vector2((float)(asdf2),(float)(asdf3))*egytizenhat;
			}
		}
		Mesh asdf4=z[1].mesh;
		z[0].mesh.uv=uv2;
		asdf4.uv=uv2;
		uv2=new Vector2[num*4];
		// Every z[2] vertex maps into the fixed texture rectangle from (0,0.4) to (0.1,0.6).
		for (int u32=0;u32<3;u32++) {
			for (int i2=0;i2<masikSizee;i2++) {
				for (int j2=0;j2<masikSizee;j2++) {
					uv2[u32*masikSizee*masikSizee+i2*masikSizee+j2]=new Vector2(0f,0.4f);
					uv2[num+u32*masikSizee*masikSizee+i2*masikSizee+j2]=new Vector2(0.1f,0.4f);
					uv2[num+num+u32*masikSizee*masikSizee+i2*masikSizee+j2]=new Vector2(0f,0.6f);
					uv2[num+num+num+u32*masikSizee*masikSizee+i2*masikSizee+j2]=new Vector2(0.1f,0.6f);
				}
			}
		}
		z[2].mesh.uv=uv2;
	}
/// <summary>
/// Repositions the movers in the sizee-by-sizee window after a scroll. Tile (ff,c) uses mover
/// ff*sizee+c and map tile (mapscroll.x+ff, mapscroll.y+c). Tiles within three of the far map edge,
/// or with missing heig columns, are skipped.
/// </summary>
private void recalculateAfterScrolling() {
    if (instatiatedEpuletekGameObject != null) {
        for (int c = 0; c < sizee; c++) {
            for (int ff = 0; ff < sizee; ff++) {
                int g4 = (int)mapscroll.x + ff;
                int g5 = c + (int)mapscroll.y;
                if (g4 > -1 && g5 > -1 && g4 + 3 < mapsize && g5 + 3 < mapsize && heig != null && heig[g4] != null && heig[g4 + 1] != null && heig[g4 + 3] != null)
                {
                    float heig2=talajKulonbseg*heig[g4 + 3][g5 + 3];
                    // For choices 7, 8 and 9 the mover sits on the grid corner, at the height of
                    // the tile three further on both axes. Otherwise it is centred on the tile
                    // (+0.5−3) at the mean of the four corner heights; corners 2, 4, 4, 6 give 4
                    // times talajKulonbseg. Top-down view adds maxJelzoSzam to x.
                    if (mitValasztottAJatekos == 7 || mitValasztottAJatekos == 8 || mitValasztottAJatekos == 9) {
                        movers[ff * sizee + c].transform.position = new Vector3(
                        (!felulrolNezzuk ? 0 : maxJelzoSzam) + ff,
                        -0.1f + heig2,
                        c);
                    } else {
                        movers[ff * sizee + c].transform.position = new Vector3(
                        (!felulrolNezzuk ? 0 : maxJelzoSzam) + ff + 0.5f - 3,
                        -0.1f + talajKulonbseg * (heig[g4][g5] + heig[g4 + 1][g5] + heig[g4][g5 + 1] + heig[g4 + 1][g5 + 1]) / 4f,
                        c + 0.5f - 3);
                    }
                }
            }
        }
    }
}
/// <summary>
/// Requests a rebuild instead of doing one. Buildings are redrawn now, while needsMeshing, and
/// forceDraw when asked, wait for the next multiThreadMeshing call. A false argument never clears
/// an earlier forced request.
/// </summary>
private void meshing(bool _forceDraw = false) {
    if (_forceDraw) {
        this.forceDraw = true;
    }
    this.drawBuildings();
    this.needsMeshing = true;
}

/// <summary>
/// Consumes the flags set by meshing and changeMeshing. Terrain is rebuilt only when needsChange or
/// forceDraw is set or the integer scroll differs from the last rebuild, so fractional scrolls cost
/// nothing. forceDraw is cleared at the end of every call, whether or not a rebuild ran.
/// </summary>
private void multiThreadMeshing() {
    if (needsMeshing) {
        needsMeshing = false;
        // needsMeshing is already cleared here, so a request made before z[1] exists is dropped.
        if (z != null && z[1] != null) {
            if (needsChange) {
                realChangeMeshing();
            }
            if (needsChange || elozoMapScrollX != (int)mapscroll.x || elozoMapScrollY != (int)mapscroll.y || forceDraw) {
                realMeshing();
                elozoMapScrollX = (int)mapscroll.x;
                elozoMapScrollY = (int)mapscroll.y;
                moveTextsOverTheMaxiMap();
            }
        }
    }
    MASIKSZALdrawBuildings();
    forceDraw = false;
    zajokVeglegesitese();
}

private void changeMeshing() {
    needsChange = true;
}

/// <summary>
/// Recomputes the lookup entries of one tile (i,j). Each of the four corners (asdf left/right,
/// asdf2 down/up) reads tile (i−asdf, j−asdf2), clamped at 0, so tiles on row or column 0 reuse
/// their own data.
/// </summary>
private void makeSegedMatrices(int i, int j) {
    for (int asdf = 0; asdf < 2; asdf++) {    //left right
        for (int asdf2 = 0; asdf2 < 2; asdf2++) { //down up
            uu = i - asdf;
            uu2 = j - asdf2;
            if (uu < 0) uu = 0;
            if (uu2 < 0) uu2 = 0;

            convertToRailRoad(uu, uu2);

            // Stores two floats per corner at j*8+corner*2, where corner = asdf+2*asdf2. They are
            // u = egytizenhat*(asdf + y) and v = tizenottizenhat − egytizenhat*(x − asdf2), using
            // the pair convertToRailRoad left in theSzamPar2.
            segedMatrixconvertToRailRoad[i][j*8+(asdf + asdf2*2)*2+0] = egytizenhat*(asdf + theSzamPar2.y());
            segedMatrixconvertToRailRoad[i][j*8+(asdf + asdf2*2)*2+1] = tizenottizenhat-egytizenhat*(0 - asdf2 + theSzamPar2.x());


            for (int xx = 0; xx < 2; xx++) {
                for (int yy = 0; yy < 2; yy++) {

                    talajszamito(uu, uu2, xx, (yy == 0));

                    // Each corner gets 2×2 values at offset corner*4+xx*2+yy, which is 0 to 15
                    // within the tile's BUSZMEGALLOADD-wide slot. Taking z as the grid width, u
                    // uses column x % z and v uses row z−1−x/z, each shifted by the xxMm/yyMm
                    // entry and scaled by 1/z. For example, x=4 and z=4 with zero table entries
                    // give u 0 and v 0.5.
                    tempInt = zzMm[((asdf + asdf2*2)) + 0] + theIntVector3.y();
                    segedMatrixuv2x[i][j*BUSZMEGALLOADD+(asdf + asdf2*2)*4+xx*2+yy] = (((xxMm[tempInt] + theIntVector3.x() % theIntVector3.z()))) / theIntVector3.z();

                    segedMatrixuv2y[i][j*BUSZMEGALLOADD+(asdf + asdf2*2)*4+xx*2+yy] = ((yyMm[tempInt] + theIntVector3.z() - 1 - theIntVector3.x() / theIntVector3.z())) / theIntVector3.z();

                }
            }
        }
    }
}

/// <summary>
/// Allocates one batch of rows, from su32*VASUTALLOMASEPITES up to one batch further, in every
/// lookup table. Each talajszamitomatrix row gets an outer array of mapsize whose inner arrays stay
/// null. The row counter is a field, so it keeps its last value after the call.
/// </summary>
private void makeSegedMatrices2() {

    makeSegedMatrices2I = su32 * VASUTALLOMASEPITES;
    while (makeSegedMatrices2I < (su32 + 1) * VASUTALLOMASEPITES) {

        segedMatrixconvertToRailRoad[makeSegedMatrices2I] = new float[mapsize * 8];
        segedMatrixuv2x[makeSegedMatrices2I] = new float[mapsize * BUSZMEGALLOADD];
        segedMatrixuv2y[makeSegedMatrices2I] = new float[mapsize * BUSZMEGALLOADD];
        convertToRailRoadMatrix[makeSegedMatrices2I] = new NewBehaviourScript.szamPar[mapsize];
        talajszamitomatrix[makeSegedMatrices2I] = new NewBehaviourScript.intVector3[mapsize][][];


        makeSegedMatrices2I++;
    }
}
/// <summary>
/// Fills the tables for one batch of rows, offset by 2*mapsize, and returns early when the batch
/// end passes 3*mapsize. With mapsize 100 and VASUTALLOMASEPITES 10, su32 20 fills rows 0–9, su32
/// 29 fills rows 90–99, and su32 30 returns.
/// </summary>
private void makeSegedMatrices() {

    if ((su32 + 1) * VASUTALLOMASEPITES > mapsize * 3 ) return;

    makeSegedMatricesI = su32 * VASUTALLOMASEPITES - mapsize * 2;
    while (makeSegedMatricesI < (su32 + 1) * VASUTALLOMASEPITES - mapsize * 2) {

        makeSegedMatricesJ = 0;
        while (makeSegedMatricesJ < mapsize) {



            // Uses the same corner scheme as makeSegedMatrices(i,j), but with field counters: IS
            // is the x corner, JS the y corner, and H and KH the inner 2×2. Here the rail pair is
            // read from theSzamPar.
            makeSegedMatricesIS = 0;           //X
            while (makeSegedMatricesIS < 2) {
                makeSegedMatricesJS = 0;       //Y
                while (makeSegedMatricesJS < 2) {
                    uu = makeSegedMatricesI - makeSegedMatricesIS;
                    uu2 = makeSegedMatricesJ - makeSegedMatricesJS;
                    if (uu < 0) uu = 0;
                    if (uu2 < 0) uu2 = 0;

                    convertToRailRoad(uu, uu2);

                    segedMatrixconvertToRailRoad[makeSegedMatricesI][makeSegedMatricesJ * 8 + (makeSegedMatricesIS + makeSegedMatricesJS * 2) * 2 + 0] = egytizenhat * (makeSegedMatricesIS + theSzamPar.y());
                    segedMatrixconvertToRailRoad[makeSegedMatricesI][makeSegedMatricesJ * 8 + (makeSegedMatricesIS + makeSegedMatricesJS * 2) * 2 + 1] = tizenottizenhat - egytizenhat * (0 - makeSegedMatricesJS + theSzamPar.x());


                    for (makeSegedMatricesH = 0; makeSegedMatricesH < 2; makeSegedMatricesH++) {
                        for (makeSegedMatricesKH = 0; makeSegedMatricesKH < 2; makeSegedMatricesKH++) {

                            talajszamito(uu, uu2, makeSegedMatricesH, (makeSegedMatricesKH == 0));

                            tempInt = zzMm[((makeSegedMatricesIS + makeSegedMatricesJS * 2)) + 0] + theIntVector3.y();
                            segedMatrixuv2x[makeSegedMatricesI][makeSegedMatricesJ * BUSZMEGALLOADD + (makeSegedMatricesIS + makeSegedMatricesJS * 2) * 4 + makeSegedMatricesH * 2 + makeSegedMatricesKH] = (((xxMm[tempInt] + theIntVector3.x() % theIntVector3.z()))) / theIntVector3.z();

                            segedMatrixuv2y[makeSegedMatricesI][makeSegedMatricesJ * BUSZMEGALLOADD + (makeSegedMatricesIS + makeSegedMatricesJS * 2) * 4 + makeSegedMatricesH * 2 + makeSegedMatricesKH] = ((yyMm[tempInt] + theIntVector3.z() - 1 - theIntVector3.x() / theIntVector3.z())) / theIntVector3.z();
                        }
                    }
                    makeSegedMatricesJS++;
                }
                makeSegedMatricesIS++;
            }
            makeSegedMatricesJ++;
        }

        makeSegedMatricesI++;
    }
}
}
