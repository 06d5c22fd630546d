// Stand-in for the maker's RalnomexNative library: the painter that paint callbacks hand to
// managed code.
#pragma once

#include <QColor>
#include <QHash>

class QPainter;

struct NetPainter
{
    QPainter* painter;
    QHash<int32_t, QColor> colors;
    int32_t lastColorId = 0;
};
