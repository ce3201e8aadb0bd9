/* Stand-in for the native nesting library NestingLib.dll (not in the tree, served by no registry): only
   the calls of 023 Creator/Edit/NestingCreator.cs. Plain placement, no rotation: each object's bounding
   box (widened by the hull offset) is laid in rows from the blank's lower left corner; an object that
   no longer fits on the blank gets status 0. */
#include <stdlib.h>

typedef struct { float minx, miny, maxx, maxy, offset; int count; } Item;

static Item *items;
static int nrOfItems, capacity, done, progress;
static float blankX, blankY;
static float *resX, *resY;
static int *resStatus, nrOfResults;

void init(void) { nrOfItems = 0; done = 0; progress = 0; }

void destroy(void)
{
    free(items); free(resX); free(resY); free(resStatus);
    items = NULL; resX = resY = NULL; resStatus = NULL;
    nrOfItems = capacity = nrOfResults = 0;
}

void check(int *b) { *b = 1; }

void setBlank(int shapeid, float size_x, float size_y, float size_z, float eps) { blankX = size_x; blankY = size_y; }

void addItem(float *px, float *py, int nrOfPoints, int nrOfObjects, int enableHull, float offsetHull, int hullMode)
{
    Item it = { 0, 0, 0, 0, offsetHull, nrOfObjects };
    int i;
    if (nrOfItems == capacity)
    {
        capacity = capacity ? capacity * 2 : 16;
        items = realloc(items, capacity * sizeof(Item));
    }
    for (i = 0; i < nrOfPoints; i++)
    {
        if (i == 0 || px[i] < it.minx) it.minx = px[i];
        if (i == 0 || py[i] < it.miny) it.miny = py[i];
        if (i == 0 || px[i] > it.maxx) it.maxx = px[i];
        if (i == 0 || py[i] > it.maxy) it.maxy = py[i];
    }
    items[nrOfItems++] = it;
}

void clearItems(void) { nrOfItems = 0; }

void startNesting(int blocking, int modeid)
{
    float x = 0, y = 0, rowHeight = 0;
    int i, k, n = 0;
    nrOfResults = 0;
    for (i = 0; i < nrOfItems; i++) nrOfResults += items[i].count;
    resX = realloc(resX, (nrOfResults + 1) * sizeof(float));
    resY = realloc(resY, (nrOfResults + 1) * sizeof(float));
    resStatus = realloc(resStatus, (nrOfResults + 1) * sizeof(int));
    for (i = 0; i < nrOfItems; i++)
    {
        float w = items[i].maxx - items[i].minx + 2 * items[i].offset;
        float h = items[i].maxy - items[i].miny + 2 * items[i].offset;
        for (k = 0; k < items[i].count; k++, n++)
        {
            if (x + w > blankX && x > 0) { x = 0; y += rowHeight; rowHeight = 0; }
            resStatus[n] = (x + w <= blankX && y + h <= blankY) ? 1 : 0;
            resX[n] = x + items[i].offset - items[i].minx;
            resY[n] = y + items[i].offset - items[i].miny;
            if (resStatus[n])
            {
                x += w;
                if (h > rowHeight) rowHeight = h;
            }
        }
    }
    progress = 100;
    done = 1;
}

void stopNesting(void) { done = 1; }

void getProgress(int *p) { *p = progress; }

void isDone(int *b) { *b = done; }

void getNestingResults(float *tx, float *ty, float *rz, int *status)
{
    int i;
    for (i = 0; i < nrOfResults; i++)
    {
        tx[i] = resX[i]; ty[i] = resY[i]; rz[i] = 0; status[i] = resStatus[i];
    }
}

void setNestingParams_nrOfRotations(int nrOfAngles, int nrOfRefinements) { }
void setNestingParams_rotationAngles(float *angles, int nrOfAngles) { }
void setNestingParams_optimizationTarget(int optimizationTargetId) { }
void setNestingParams_coordinateWeights(float wx, float wy) { }
