// Stand-in for the maker's RalnomexNative library: web view start-up, plain. No web engine is
// built here; what QtWebView::initialize and QtWebEngine::initialize ask of the application before
// it starts is OpenGL contexts shared between threads, and that is what these set.
#include "ralnomex.h"

#include <QCoreApplication>

RALNOMEX_EXPORT void ralnomex_qtwebview_initialize()
{
    QCoreApplication::setAttribute(Qt::AA_ShareOpenGLContexts);
}

RALNOMEX_EXPORT void ralnomex_qtwebengine_initialize()
{
    QCoreApplication::setAttribute(Qt::AA_ShareOpenGLContexts);
}
