/*
 * Contract for mapping a language name to its Id and listing language names.
 */
using System.Collections.Generic;

namespace PELVORIA.IDAL
{
    public interface ILanguageService
    {
        //关联语言ID
        int QueryLanguageIdScalar(string language);//通过语言名称查询语言Id

        //关联语言列表
        List<string> QueryLanguageListReader();
    }
}
