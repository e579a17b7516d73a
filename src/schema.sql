CREATE TABLE XW_CNWord (汉字 TEXT, 繁体 TEXT, 部首 TEXT, 简体笔画数 TEXT, 康熙笔画数 TEXT, 拼音1 TEXT, 拼音2 TEXT, 基本解释 TEXT, 详细解释 TEXT, 五行属性 TEXT);
CREATE TABLE XW_八一灵动数 (Id TEXT, 吉凶 TEXT, 解释一 TEXT, 解释二 TEXT, 基业 TEXT, 家庭 TEXT, 健康 TEXT, 含义 TEXT, 数理暗示 TEXT);
CREATE TABLE XW_三才配置 (三才 TEXT, 解释一 TEXT, 吉凶 TEXT, 总论 TEXT, 性格 TEXT, 意志 TEXT, 事业 TEXT, 家庭 TEXT, 婚姻 TEXT, 子女 TEXT, 社交 TEXT, 精神 TEXT, 财运 TEXT, 健康 TEXT, 老运 TEXT, 对基础运的影响 TEXT, 对成功运的影响 TEXT, 对人际关系的影响 TEXT, 对性格的影响 TEXT);
