// Stand-in for the maker's RalnomexNative library: files, I/O devices and directory iteration,
// forwarded to QFile, QIODevice and QDirIterator.
#include "ralnomex.h"

#include <QDirIterator>
#include <QFile>

static QFile* file(void* container)
{
    return static_cast<QFile*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qfile_constructor(const char16_t* name, void* parent)
{
    return new QFile(fromUtf16(name), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qfile_fileName(void* container)
{
    return toUtf16(file(container)->fileName());
}

RALNOMEX_EXPORT void* ralnomex_qfile_setFileName(void* container, const char16_t* name)
{
    file(container)->setFileName(fromUtf16(name));
    return nullptr;
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_copy(void* container, const char16_t* newName)
{
    return toBool(file(container)->copy(fromUtf16(newName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_staticCopy(const char16_t* fileName, const char16_t* newName)
{
    return toBool(QFile::copy(fromUtf16(fileName), fromUtf16(newName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_exists(void* container)
{
    return toBool(file(container)->exists());
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_staticExists(const char16_t* fileName)
{
    return toBool(QFile::exists(fromUtf16(fileName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_remove(void* container)
{
    return toBool(file(container)->remove());
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_staticRemove(const char16_t* fileName)
{
    return toBool(QFile::remove(fromUtf16(fileName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_rename(void* container, const char16_t* newName)
{
    return toBool(file(container)->rename(fromUtf16(newName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_staticRename(const char16_t* fileName, const char16_t* newName)
{
    return toBool(QFile::rename(fromUtf16(fileName), fromUtf16(newName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_link(void* container, const char16_t* newName)
{
    return toBool(file(container)->link(fromUtf16(newName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qfile_staticLink(const char16_t* fileName, const char16_t* newName)
{
    return toBool(QFile::link(fromUtf16(fileName), fromUtf16(newName)));
}

// An empty string when the file is not a link.
RALNOMEX_EXPORT void* ralnomex_qfile_symLinkTarget(void* container)
{
    return toUtf16(QString(QLatin1String("")) + file(container)->symLinkTarget());
}

// The given path when it is not a link.
RALNOMEX_EXPORT void* ralnomex_qfile_staticSymLinkTarget(const char16_t* fileName)
{
    const QString target = QFile::symLinkTarget(fromUtf16(fileName));
    return toUtf16(target.isEmpty() ? fromUtf16(fileName) : target);
}

RALNOMEX_EXPORT int32_t ralnomex_qiodevice_open(void* container, int32_t mode)
{
    return toBool(static_cast<QIODevice*>(container)->open(QIODevice::OpenMode(mode)));
}

RALNOMEX_EXPORT int32_t ralnomex_qiodevice_reset(void* container)
{
    return toBool(static_cast<QIODevice*>(container)->reset());
}

RALNOMEX_EXPORT void ralnomex_qiodevice_close(void* container)
{
    static_cast<QIODevice*>(container)->close();
}

static QDirIterator* iterator(void* container)
{
    return static_cast<QDirIterator*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qdiriterator_constructor(const char16_t* path, int32_t flags)
{
    return new QDirIterator(fromUtf16(path), QDirIterator::IteratorFlags(flags));
}

RALNOMEX_EXPORT void ralnomex_qdiriterator_destructor(void* container)
{
    delete iterator(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qdiriterator_hasNext(void* container)
{
    return toBool(iterator(container)->hasNext());
}

RALNOMEX_EXPORT void* ralnomex_qdiriterator_next(void* container)
{
    return toUtf16(iterator(container)->next());
}

RALNOMEX_EXPORT void* ralnomex_qdiriterator_fileName(void* container)
{
    return toUtf16(iterator(container)->fileName());
}

RALNOMEX_EXPORT void* ralnomex_qdiriterator_filePath(void* container)
{
    return toUtf16(iterator(container)->filePath());
}

RALNOMEX_EXPORT void* ralnomex_qdiriterator_path(void* container)
{
    return toUtf16(iterator(container)->path());
}
