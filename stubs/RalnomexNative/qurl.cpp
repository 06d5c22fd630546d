// Stand-in for the maker's RalnomexNative library: URLs, forwarded to QUrl. Every URL handed out
// is a new heap QUrl that its wrapper frees with ralnomex_qurl_destructor.
#include "ralnomex.h"

#include <QUrl>

static QUrl& url(void* container)
{
    return *static_cast<QUrl*>(container);
}

static QUrl::ParsingMode parsingMode(int32_t mode)
{
    return static_cast<QUrl::ParsingMode>(mode);
}

static QUrl::ComponentFormattingOptions componentOptions(int32_t options)
{
    return QUrl::ComponentFormattingOptions(QFlag(options));
}

static QUrl::FormattingOptions formattingOptions(int32_t options)
{
    return QUrl::FormattingOptions(QFlag(options));
}

RALNOMEX_EXPORT void* ralnomex_qurl_constructor()
{
    return new QUrl();
}

RALNOMEX_EXPORT void* ralnomex_qurl_constructorString(const char16_t* text, int32_t mode)
{
    return new QUrl(fromUtf16(text), parsingMode(mode));
}

RALNOMEX_EXPORT void* ralnomex_qurl_fromLocalFile(const char16_t* localFile)
{
    return new QUrl(QUrl::fromLocalFile(fromUtf16(localFile)));
}

RALNOMEX_EXPORT void ralnomex_qurl_destructor(void* container)
{
    delete static_cast<QUrl*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qurl_adjusted(void* container, int32_t options)
{
    return new QUrl(url(container).adjusted(formattingOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_resolved(void* container, void* relative)
{
    return new QUrl(url(container).resolved(url(relative)));
}

RALNOMEX_EXPORT void ralnomex_qurl_clear(void* container)
{
    url(container).clear();
}

RALNOMEX_EXPORT void ralnomex_qurl_swap(void* container, void* other)
{
    url(container).swap(url(other));
}

RALNOMEX_EXPORT void* ralnomex_qurl_errorString(void* container)
{
    return toUtf16(url(container).errorString());
}

RALNOMEX_EXPORT void* ralnomex_qurl_authority(void* container, int32_t options)
{
    return toUtf16(url(container).authority(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_fileName(void* container, int32_t options)
{
    return toUtf16(url(container).fileName(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_fragment(void* container, int32_t options)
{
    return toUtf16(url(container).fragment(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_host(void* container, int32_t options)
{
    return toUtf16(url(container).host(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_password(void* container, int32_t options)
{
    return toUtf16(url(container).password(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_path(void* container, int32_t options)
{
    return toUtf16(url(container).path(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_query(void* container, int32_t options)
{
    return toUtf16(url(container).query(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_userInfo(void* container, int32_t options)
{
    return toUtf16(url(container).userInfo(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_userName(void* container, int32_t options)
{
    return toUtf16(url(container).userName(componentOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_scheme(void* container)
{
    return toUtf16(url(container).scheme());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_port(void* container, int32_t defaultPort)
{
    return url(container).port(defaultPort);
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_hasFragment(void* container)
{
    return toBool(url(container).hasFragment());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_hasQuery(void* container)
{
    return toBool(url(container).hasQuery());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_isEmpty(void* container)
{
    return toBool(url(container).isEmpty());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_isLocalFile(void* container)
{
    return toBool(url(container).isLocalFile());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_isParentOf(void* container, void* child)
{
    return toBool(url(container).isParentOf(url(child)));
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_isRelative(void* container)
{
    return toBool(url(container).isRelative());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_isValid(void* container)
{
    return toBool(url(container).isValid());
}

RALNOMEX_EXPORT int32_t ralnomex_qurl_matches(void* container, void* other, int32_t options)
{
    return toBool(url(container).matches(url(other), formattingOptions(options)));
}

RALNOMEX_EXPORT void ralnomex_qurl_setAuthority(void* container, const char16_t* authority, int32_t mode)
{
    url(container).setAuthority(fromUtf16(authority), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setFragment(void* container, const char16_t* fragment, int32_t mode)
{
    url(container).setFragment(fromUtf16(fragment), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setHost(void* container, const char16_t* host, int32_t mode)
{
    url(container).setHost(fromUtf16(host), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setPassword(void* container, const char16_t* password, int32_t mode)
{
    url(container).setPassword(fromUtf16(password), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setPath(void* container, const char16_t* path, int32_t mode)
{
    url(container).setPath(fromUtf16(path), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setPort(void* container, int32_t port)
{
    url(container).setPort(port);
}

RALNOMEX_EXPORT void ralnomex_qurl_setQuery(void* container, const char16_t* query, int32_t mode)
{
    url(container).setQuery(fromUtf16(query), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setScheme(void* container, const char16_t* scheme)
{
    url(container).setScheme(fromUtf16(scheme));
}

RALNOMEX_EXPORT void ralnomex_qurl_setUrl(void* container, const char16_t* text, int32_t mode)
{
    url(container).setUrl(fromUtf16(text), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setUserInfo(void* container, const char16_t* userInfo, int32_t mode)
{
    url(container).setUserInfo(fromUtf16(userInfo), parsingMode(mode));
}

RALNOMEX_EXPORT void ralnomex_qurl_setUserName(void* container, const char16_t* userName, int32_t mode)
{
    url(container).setUserName(fromUtf16(userName), parsingMode(mode));
}

RALNOMEX_EXPORT void* ralnomex_qurl_toDisplayString(void* container, int32_t options)
{
    return toUtf16(url(container).toDisplayString(formattingOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_toLocalFile(void* container)
{
    return toUtf16(url(container).toLocalFile());
}

RALNOMEX_EXPORT void* ralnomex_qurl_toString(void* container, int32_t options)
{
    return toUtf16(url(container).toString(formattingOptions(options)));
}

RALNOMEX_EXPORT void* ralnomex_qurl_url(void* container, int32_t options)
{
    return toUtf16(url(container).url(formattingOptions(options)));
}
