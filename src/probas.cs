/*
 * Builds a 20 by 15 grid mesh in which every quad owns its four vertices, so each cell shows the
 * whole texture, and gives the same geometry to two meshes. Four copies of the vertex grid are
 * picked by the parity of a quad's column and row, so neighbouring quads never share a vertex.
 * Each fixed step reapplies the UVs, slides the second grid downward and spins another object.
 */
using UnityEngine;
using System.Collections;

public class probas : MonoBehaviour {
    int eses = 0;
    public GameObject rotobj;
    public GameObject gridObject;
    MeshFilter gridObjectMesh;
    public GameObject gridObject2;
    MeshFilter gridObjectMesh2;
    public GameObject gridObject3;
    MeshFilter gridObjectMesh3;

    ArrayList regiNevek = new ArrayList();
    ArrayList ujNevek = new ArrayList();
    ArrayList regiAzonositok = new ArrayList();
    ArrayList ujAzonositok = new ArrayList();
    ArrayList regiArak = new ArrayList();
    ArrayList ujArak = new ArrayList();
    ArrayList regiEladoAzonositok = new ArrayList();
    ArrayList ujEladoAzonositok = new ArrayList();

    void beolvasas(string fajlnev, bool regi)
    {
        
    }


    void Start()
    {
            gridLetrehozasaKezdetben();
    }


    void FixedUpdate()
    {
        // Cycles 0 to 19, so the y position runs 1, 0.95 down to 0.05 and then jumps back to 1;
        // for eses = 10 it is 0.5.
        eses = (eses + 1) % 20;
        gridUV();
        gridObject2.transform.position = new Vector3(0, 1f - eses / 20f, 0);

        // Turns 10 degrees about the object's own Y axis every fixed step.
        rotobj.transform.Rotate(0f, 10f, 0f);
    }

    void gridLetrehozasaKezdetben()
    {
        if (!gridObjectMesh)
            gridObjectMesh = gridObject.GetComponent<MeshFilter>();
        if (!gridObjectMesh2)
            gridObjectMesh2 = gridObject2.GetComponent<MeshFilter>();
        if (!gridObjectMesh3)
            gridObjectMesh3 = gridObject3.GetComponent<MeshFilter>();
        // Copy c occupies indices c*300 to c*300 + 299, with vertex (j, k) at j*15 + k; all four
        // copies share the same positions.
        Vector3[] newVerts = new Vector3[20 * 15 * 4];
        for (int j = 0; j < 20; j++)
        {
            for (int k = 0; k < 15; k++)
            {
                newVerts[j * 15 + k + 20 * 15 * 3] = newVerts[j * 15 + k + 20 * 15 * 2] = newVerts[j * 15 + k + 20 * 15 * 1] = newVerts[j * 15 + k + 20 * 15 * 0] = new Vector3(j, k, 0);
            }
        }
        Vector3[] newNormals = new Vector3[20 * 15 * 4];
        for (int j = 0; j < 20 * 15 * 4; j++)
            newNormals[j] = Vector3.up;
        // 19 * 14 quads with two triangles each: the first 798 entries hold each quad's first
        // triangle, the next 798 its second.
        int[] newTris = new int[19 * 14 * 2 * 3];
        for (int j = 0; j < 19; j++)
        {
            for (int k = 0; k < 14; k++)
            {
                // Copy index is j % 2 + (k % 2) * 2; for j = 1, k = 2 that is 1, giving triangles
                // 317, 318, 332 and 318, 333, 332.
                newTris[3 * (j * 14 + k)] = (j * 15 + k) + ((j % 19) % 2 + (k % 14) % 2 * 2) * 20 * 15;
                newTris[3 * (j * 14 + k) + 1] = (j * 15 + k + 1) + ((j % 19) % 2 + (k % 14) % 2*2) * 20*15;
                newTris[3 * (j * 14 + k) + 2] = (j * 15 + k + 15) + ((j % 19) % 2 + (k % 14) % 2 * 2) * 20*15;
                newTris[3 * (j * 14 + k) + 19 * 14 * 3] = (j * 15 + k + 1) + ((j % 19) % 2 + (k % 14) % 2 * 2) * 20 * 15;
                newTris[3 * (j * 14 + k) + 1 + 19 * 14 * 3] = (j * 15 + k + 15 + 1) + ((j % 19) % 2 + (k % 14) % 2 * 2) * 20 * 15;
                newTris[3 * (j * 14 + k) + 2 + 19 * 14 * 3] = (j * 15 + k + 15) + ((j % 19) % 2 + (k % 14) % 2 * 2) * 20 * 15;
            }
        }

        gridUV();
        // Triangles are cleared before the vertex array is replaced and set only after it, so no
        // index points past the vertex count meanwhile.
        gridObjectMesh2.mesh.triangles = gridObjectMesh.mesh.triangles = null;
        gridObjectMesh2.mesh.vertices = gridObjectMesh.mesh.vertices = newVerts;
        gridObjectMesh2.mesh.triangles = gridObjectMesh.mesh.triangles = newTris;
        gridObjectMesh2.mesh.normals = gridObjectMesh.mesh.normals = newNormals;
        
    }
    void gridUV()
    {
        Vector2[] newUV = new Vector2[20 * 15 * 4];
        for (int j = 0; j < 19 ; j++)
        {
            for (int k = 0; k < 14; k++)
            {
                // Each quad's corners in its own copy get the full 0 to 1 range; u follows the k
                // direction (+1) and v the j direction (+15).
                newUV[j * 15 + k + ((j % 20) %2 + (k % 15) % 2* 2) * 20 * 15] = new Vector2(0.0f, 0.0f);
                newUV[j * 15 + k+1 + ((j %20) %2+ (k % 15) % 2*2) * 20*15] = new Vector2(1f, 0.0f);
                newUV[j * 15 + k + 15 + ((j % 20) %2 + (k % 15) % 2*2) * 20*15] = new Vector2(0.0f, 1f);
                newUV[j * 15 + k + 15 + 1 + ((j % 20)%2 + (k % 15) % 2*2) * 20*15] = new Vector2(1f, 1f);
            }
        }
        gridObjectMesh.mesh.uv = newUV;
        newUV = new Vector2[20 * 15 * 4];
        for (int j = 0; j < 19; j++)
        {
            for (int k = 0; k < 14; k++)
            {
                newUV[j * 15 + k + ((j % 20) % 2 + (k % 15) % 2 * 2) * 20 * 15] = new Vector2(0.0f, 0.0f);
                newUV[j * 15 + k + 1 + ((j % 20) % 2 + (k % 15) % 2 * 2) * 20 * 15] = new Vector2(1f, 0.0f);
                newUV[j * 15 + k + 15 + ((j % 20) % 2 + (k % 15) % 2 * 2) * 20 * 15] = new Vector2(0.0f, 1f);
                newUV[j * 15 + k + 15 + 1 + ((j % 20) % 2 + (k % 15) % 2 * 2) * 20 * 15] = new Vector2(1f, 1f);
            }
        }
        gridObjectMesh2.mesh.uv = newUV;
    }

}
