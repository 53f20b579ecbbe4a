/*
 * Builds two lookup tables of XSLT resource names once, in the constructor, and then answers
 * read-only queries against them. One table maps a document type to a single conversion
 * stylesheet. The other maps a type plus a one-step version range to an upgrade stylesheet, using
 * XsltEnumVersionComparer to match keys. GetTransformationListByTypeAndVersion walks from the
 * start version to the end version one step at a time. For each step it prefers an entry for the
 * exact type and otherwise falls back to DDGeneric or ADGeneric, depending on whether the enum
 * name starts with "DD".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Gallatro.Emcs.Common.XSLTransformation
{
    /// <summary>
    /// Contains the dictionaries of transformations and convertion transformations.
    /// They consist of 2 dictionaries, client is asking for convertions, and they need transformations, those definitions are here.
    /// </summary>
    internal class DictionaryXsltTypeVersion
    {
        /// <summary>
        /// Key is XsltEnum, value is the name of the XSLT resource that converts the xml to other version.
        /// </summary>
        private Dictionary<DocumentXsltEnum, string> conversionTransformations;
        /// <summary>
        /// Key is XsltEnumVersion which combines three values, XsltEnum, start version and end version.
        /// Value is transformation resource name.
        /// </summary>
        private Dictionary<XsltEnumVersion, string> transformations;

        /// <summary>
        /// Constructor initiates conversion transformations and transformations dictionaries.
        /// </summary>
        internal DictionaryXsltTypeVersion()
        {
            // Keyed by the enum alone with default equality, so each document type can have at
            // most one conversion stylesheet.
            conversionTransformations = new Dictionary<DocumentXsltEnum, string>();
            // Fills the table just created; the lookup methods assume both tables are fully
            // populated before any call reaches them.
            SetConversionTransformationDefinitions();

            // Lookups build a new XsltEnumVersion for every version step, so whether a step is
            // found depends on this comparer's equality and hash code rather than on the key
            // type's own.
            transformations = new Dictionary<XsltEnumVersion, string>(new XsltEnumVersionComparer());
            
            // The group methods only assign through the indexer, so a key written twice overwrites
            // silently instead of throwing as Add would; the later assignment wins.
            SetADTransformationDefinitions();
            // The DD group is filled after the AD group, but no shown key belongs to both groups,
            // so swapping these two calls gives the same table.
            SetDDTransformationDefinitions();
        }
        /// <summary>
        /// For given XsltEnum gets the full transformation name, if the XsltEnum doesn't exist returns an empty string.
        /// </summary>
        /// <param name="xslt">The transformation that is targeted to get the transformation resource name for.</param>
        /// <returns>Returns the full transformation name, both name and extension.</returns>
        internal string GetConvertTransformation(DocumentXsltEnum xslt)
        {
            // Starts empty so that a type with no conversion entry, for example IE801, returns ""
            // rather than null or an exception.
            string conversionTransformation = string.Empty;

            // Only IE802, IE818, PL802 and PL818 are registered, so every other value falls
            // through to the empty result.
            if (conversionTransformations.ContainsKey(xslt))
            {
                conversionTransformation = conversionTransformations[xslt];
            }

            return conversionTransformation;
        }
        /// <summary>
        /// If the versions are not the same, it will get list of transformations to transform from start version to end version for specific transformation.
        /// Each version step uses the transformation of the specific type if it exists, otherwise the generic transformation of its group (DD or AD), if that exists.
        /// Version steps without any transformation are skipped.
        /// </summary>
        /// <param name="xslt">For which transformation to get the transformation list.</param>
        /// <param name="startVersion">Start version.</param>
        /// <param name="endVersion">End version.</param>
        /// <returns>Returns the list of transformations, the order is start to end.</returns>
        internal List<string> GetTransformationListByTypeAndVersion(DocumentXsltEnum xslt, int startVersion, int endVersion)
        {
            // Callers always get a list, never null; an empty list means no stylesheet applies.
            List<string> transformList = new List<string>();
            // Equal versions, or a request to go downward such as 13 to 12, return at once with no
            // steps, because only upward one-step keys exist.
            if (startVersion >= endVersion)
            {
                return transformList;
            }
            // Use the specific transformation if there is one, otherwise the generic one.
            for (int version = startVersion; version < endVersion; version++)
            {
                string resourceName;
                // Version increment transformation for a specific transformation type (for example IE801).
                if (transformations.TryGetValue(new XsltEnumVersion(xslt, version, version + 1), out resourceName))
                {
                    transformList.Add(resourceName);
                }
                // Get the default version increments, if version does not exist for a specific transformation.
                // Types DD and AD have their own generic transformations.
                else if (xslt.ToString().StartsWith("DD"))
                {
                    // DDGeneric is excluded here because its own keys were already tried in the
                    // first branch. Repeating the same lookup could find nothing new, so the step
                    // is simply skipped.
                    if (xslt != DocumentXsltEnum.DDGeneric &&
                        transformations.TryGetValue(new XsltEnumVersion(DocumentXsltEnum.DDGeneric, version, version + 1), out resourceName))
                    {
                        transformList.Add(resourceName);
                    }
                }
                else if (xslt != DocumentXsltEnum.ADGeneric &&
                          transformations.TryGetValue(new XsltEnumVersion(DocumentXsltEnum.ADGeneric, version, version + 1), out resourceName))
                {
                    // A step with no match in either place adds nothing, so the result can have
                    // gaps. For example, IE801 from 6 to 8 yields only ADGeneric_FromV7ToV8.xsl,
                    // since nothing covers 6→7.
                    transformList.Add(resourceName);
                }
            }

            // Names come out in ascending step order, the order in which they must be applied.
            return transformList;
        }

        #region SetConversionTransformations
        /// <summary>
        /// Sets the dictionary of convertion transformation definitions.
        /// </summary>
        private void SetConversionTransformationDefinitions()
        {
            // Each type points at the stylesheet named for producing it from its counterpart, so
            // IE802 and PL802 map in opposite directions. IE818 and PL818 are paired the same way.
            conversionTransformations[DocumentXsltEnum.IE802] = "IE802FromPL802.xslt";
            conversionTransformations[DocumentXsltEnum.IE818] = "IE818FromPL818.xslt";
            conversionTransformations[DocumentXsltEnum.PL802] = "PL802FromIE802.xslt";
            conversionTransformations[DocumentXsltEnum.PL818] = "PL818FromIE818.xslt";
        }
        #endregion

        #region SetTransformations
        /// <summary>
        /// Sets the transformation definitions of the AD message types.
        /// </summary>
        private void SetADTransformationDefinitions()
        {
            // Generic AD entries are registered first. Each later method writes keys for its own
            // enum only, so the order of these calls does not change the table.
            SetADGenericTransformationDefinitions();
            SetIE701TransformationDefinitions();
            SetIE702TransformationDefinitions();
            SetIE717TransformationDefinitions();
            SetIE721TransformationDefinitions();
            SetIE722TransformationDefinitions();
            SetIE723TransformationDefinitions();
            SetIE724TransformationDefinitions();
            SetIE725TransformationDefinitions();
            SetIE734TransformationDefinitions();
            SetIE801TransformationDefinitions();
            SetIE802TransformationDefinitions();
            SetIE803TransformationDefinitions();
            SetIE807TransformationDefinitions();
            SetIE810TransformationDefinitions();
            SetIE813TransformationDefinitions();
            SetIE818TransformationDefinitions();
            SetIE819TransformationDefinitions();
            SetIE820TransformationDefinitions();
            SetIE821TransformationDefinitions();
            SetIE829TransformationDefinitions();
            SetIE836TransformationDefinitions();
            SetIE837TransformationDefinitions();
            SetIE839TransformationDefinitions();
            SetIE840TransformationDefinitions();
            SetIE861TransformationDefinitions();
            SetIE867TransformationDefinitions();
            SetIE868TransformationDefinitions();
            SetIE869TransformationDefinitions();
            SetIE871TransformationDefinitions();
            SetIE904TransformationDefinitions();
            SetIE905TransformationDefinitions();
            SetIE906TransformationDefinitions();
            SetIE917TransformationDefinitions();
            SetIE934TransformationDefinitions();

            // PL types are registered inside the AD group, and because their names do not start
            // with "DD", their uncovered steps fall back to ADGeneric.
            SetPL704TransformationDefinitions();
            SetPL705TransformationDefinitions();
            SetPL716TransformationDefinitions();
            SetPL733TransformationDefinitions();
            SetPL809TransformationDefinitions();
            SetPL812TransformationDefinitions();
            SetPL814TransformationDefinitions();
            SetPL815TransformationDefinitions();
            SetPL817TransformationDefinitions();
            SetPL818TransformationDefinitions();
            SetPL825TransformationDefinitions();
            SetPLMIPSTransformationDefinitions();

            // PZ is also outside the DD prefix and so uses the ADGeneric fallback.
            SetPZTransformationDefinitions();
        }
        private void SetADGenericTransformationDefinitions()
        {
            // ADGeneric covers 2→3 through 5→6, then 7→8, 8→9, 12→13 and 13→14. Steps such as 1→2,
            // 6→7 and 9→10 through 11→12 have no generic entry, so AD-group types without their
            // own entry skip them.
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 2, 3)] = "ADGeneric_FromV2ToV3.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 3, 4)] = "ADGeneric_FromV3ToV4.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 4, 5)] = "ADGeneric_FromV4ToV5.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 5, 6)] = "ADGeneric_FromV5ToV6.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 7, 8)] = "ADGeneric_FromV7ToV8.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 8, 9)] = "ADGeneric_FromV8ToV9.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 12, 13)] = "ADGeneric_FromV12ToV13.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.ADGeneric, 13, 14)] = "ADGeneric_FromV13ToV14.xsl";
        }
        private void SetIE701TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE701, 1, 2)] = "IE701FromV1ToV2.xslt";
            // IE701 12→13 takes priority over ADGeneric_FromV12ToV13.xsl for this type, while its
            // 2→12 steps all come from whatever ADGeneric has.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE701, 12, 13)] = "IE701FromV12ToV13.xslt";
        }
        private void SetIE702TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE702, 1, 2)] = "IE702FromV1ToV2.xslt";
        }

        private void SetIE717TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE717, 1, 2)] = "IE717FromV1ToV2.xslt";
            // Names are returned exactly as written, and the extension varies between .xsl and
            // .xslt across entries, so it must be kept as it is here.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE717, 2, 3)] = "IE717FromV2ToV3.xsl";
            // For IE717 from 5 to 7, this entry gives 5→6 and the 6→7 step is skipped, since
            // neither IE717 nor ADGeneric defines it.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE717, 5, 6)] = "IE717FromV5ToV6.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE717, 8, 9)] = "IE717FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE717, 12, 13)] = "IE717FromV12ToV13.xslt";
        }
        private void SetIE721TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE721, 2, 3)] = "IE721FromV2ToV3.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE721, 5, 6)] = "IE721FromV5ToV6.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE721, 12, 13)] = "IE721FromV12ToV13.xslt";
        }
        private void SetIE722TransformationDefinitions()
        {
            // IE722 has no 2→3 entry, so that step comes from ADGeneric_FromV2ToV3.xsl and 3→4
            // comes from this type-specific stylesheet.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE722, 3, 4)] = "IE722FromV3ToV4.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE722, 5, 6)] = "IE722FromV5ToV6.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE722, 12, 13)] = "IE722FromV12ToV13.xslt";
        }
        private void SetIE723TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE723, 3, 4)] = "IE723FromV3ToV4.xsl";
        }
        private void SetIE724TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE724, 3, 4)] = "IE724FromV3ToV4.xsl";
        }
        private void SetIE725TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE725, 3, 4)] = "IE725FromV3ToV4.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE725, 5, 6)] = "IE725FromV5ToV6.xsl";
        }

        private void SetIE734TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE734, 1, 2)] = "IE734FromV1ToV2.xslt";
            // IE734 5→6 replaces ADGeneric_FromV5ToV6.xsl for this type only; all other types in
            // the AD group still get the generic one for that step.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE734, 5, 6)] = "IE734FromV5ToV6.xslt";
        }
        private void SetIE801TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE801, 1, 2)] = "IE801FromV1ToV2.xslt";
            // IE801 8→9 takes priority over ADGeneric_FromV8ToV9.xsl for this type.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE801, 8, 9)] = "IE801FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE801, 12, 13)] = "IE801FromV12ToV13.xslt";
        }
        private void SetIE802TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE802, 1, 2)] = "IE802FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE802, 12, 13)] = "IE802FromV12ToV13.xslt";
        }
        private void SetIE803TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE803, 1, 2)] = "IE803FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE803, 12, 13)] = "IE803FromV12ToV13.xslt";
        }
        private void SetIE807TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE807, 2, 3)] = "IE807FromV2ToV3.xsl";
        }
        private void SetIE810TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE810, 1, 2)] = "IE810FromV1ToV2.xslt";
        }
        private void SetIE813TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE813, 1, 2)] = "IE813FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE813, 12, 13)] = "IE813FromV12ToV13.xslt";
        }

        private void SetIE818TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE818, 1, 2)] = "IE818FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE818, 12, 13)] = "IE818FromV12ToV13.xslt";
            // Both 12→13 and 13→14 are type-specific here, so IE818 from 12 to 14 never touches
            // the generic entries.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE818, 13, 14)] = "IE818FromV13ToV14.xslt";
        }
        private void SetIE819TransformationDefinitions()
        {
            // IE819 starts at 12→13; any earlier step for this type comes from ADGeneric or is
            // skipped.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE819, 12, 13)] = "IE819FromV12ToV13.xslt";
        }
        private void SetIE820TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE820, 2, 3)] = "IE820FromV2ToV3.xsl";
        }
        private void SetIE821TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE821, 1, 2)] = "IE821FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE821, 12, 13)] = "IE821FromV12ToV13.xslt";
        }
        private void SetIE829TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE829, 1, 2)] = "IE829FromV1ToV2.xslt";
            // IE829 has 13→14 but no 12→13, so a request from 12 to 14 gives
            // ADGeneric_FromV12ToV13.xsl followed by IE829FromV13ToV14.xslt.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE829, 13, 14)] = "IE829FromV13ToV14.xslt";
        }
        private void SetIE836TransformationDefinitions()
        {
        }
        private void SetIE837TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE837, 1, 2)] = "IE837FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE837, 12, 13)] = "IE837FromV12ToV13.xslt";
        }
        private void SetIE839TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE839, 1, 2)] = "IE839FromV1ToV2.xslt";
            // Same pattern as IE829: the 12→13 step for IE839 comes from ADGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE839, 13, 14)] = "IE839FromV13ToV14.xslt";
        }
        private void SetIE840TransformationDefinitions()
        {
            // IE840 from 4 to 6 gives ADGeneric_FromV4ToV5.xsl, then IE840FromV5ToV6.xsl.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE840, 5, 6)] = "IE840FromV5ToV6.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE840, 12, 13)] = "IE840FromV12ToV13.xslt";
        }
        private void SetIE861TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE861, 12, 13)] = "IE861FromV12ToV13.xslt";
        }
        private void SetIE867TransformationDefinitions()
        {
            // IE867, IE868 and IE871 each override only the 5→6 generic step at this point.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE867, 5, 6)] = "IE867FromV5ToV6.xslt";
        }
        private void SetIE868TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE868, 5, 6)] = "IE868FromV5ToV6.xslt";
        }
        private void SetIE869TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE869, 2, 3)] = "IE869FromV2ToV3.xsl";
        }
        private void SetIE871TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE871, 5, 6)] = "IE871FromV5ToV6.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE871, 12, 13)] = "IE871FromV12ToV13.xslt";
        }
        private void SetIE904TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE904, 1, 2)] = "IE904FromV1ToV2.xslt";
            // IE904, IE905, IE906, IE917 and IE934 each define both 1→2 and 2→3. Going from 1 to 3
            // uses only type-specific files, and 3→4 onward falls back to ADGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE904, 2, 3)] = "IE904FromV2ToV3.xsl";
        }
        private void SetIE905TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE905, 1, 2)] = "IE905FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE905, 2, 3)] = "IE905FromV2ToV3.xsl";
        }
        private void SetIE906TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE906, 1, 2)] = "IE906FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE906, 2, 3)] = "IE906FromV2ToV3.xsl";
        }
        private void SetIE917TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE917, 1, 2)] = "IE917FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE917, 2, 3)] = "IE917FromV2ToV3.xsl";
        }
        private void SetIE934TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE934, 1, 2)] = "IE934FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.IE934, 2, 3)] = "IE934FromV2ToV3.xsl";
        }

        private void SetPL704TransformationDefinitions()
        {
            // PL704 and PL705 define only 1→2; from 2 upward they share ADGeneric's steps.
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL704, 1, 2)] = "PL704FromV1ToV2.xslt";
        }
        private void SetPL705TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL705, 1, 2)] = "PL705FromV1ToV2.xslt";
        }
        private void SetPL716TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL716, 1, 2)] = "PL716FromV1ToV2.xslt";
            // PL716 8→9 takes priority over ADGeneric_FromV8ToV9.xsl.
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL716, 8, 9)] = "PL716FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL716, 12, 13)] = "PL716FromV12ToV13.xslt";
        }
        private void SetPL733TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL733, 1, 2)] = "PL733FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL733, 12, 13)] = "PL733FromV12ToV13.xslt";
        }
        private void SetPL809TransformationDefinitions()
        {
            // PL809 and PL812 define only 8→9. For example, PL809 from 7 to 9 gives
            // ADGeneric_FromV7ToV8.xsl, then PL809FromV8ToV9.xslt.
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL809, 8, 9)] = "PL809FromV8ToV9.xslt";
        }
        private void SetPL812TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL812, 8, 9)] = "PL812FromV8ToV9.xslt";
        }
        private void SetPL814TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL814, 1, 2)] = "PL814FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL814, 8, 9)] = "PL814FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL814, 12, 13)] = "PL814FromV12ToV13.xslt";
        }
        private void SetPL815TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL815, 1, 2)] = "PL815FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL815, 8, 9)] = "PL815FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL815, 12, 13)] = "PL815FromV12ToV13.xslt";
        }
        private void SetPL817TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL817, 1, 2)] = "PL817FromV1ToV2.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL817, 8, 9)] = "PL817FromV8ToV9.xslt";
        }
        private void SetPL818TransformationDefinitions()
        {
            // PL818 has 12→13 and 13→14, like IE818, so its 12 to 14 path is fully type-specific.
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL818, 8, 9)] = "PL818FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL818, 12, 13)] = "PL818FromV12ToV13.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL818, 13, 14)] = "PL818FromV13ToV14.xslt";
        }
        private void SetPL825TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL825, 8, 9)] = "PL825FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PL825, 12, 13)] = "PL825FromV12ToV13.xslt";
        }
        private void SetPLMIPSTransformationDefinitions()
        {
            // PLMIPS does not start with "DD", so apart from this step it uses ADGeneric, unlike
            // DDMIPS.
            transformations[new XsltEnumVersion(DocumentXsltEnum.PLMIPS, 12, 13)] = "PLMIPSFromV12ToV13.xslt";
        }

        private void SetPZTransformationDefinitions()
        {
            // Both PZ steps also exist in ADGeneric; these take priority, and PZ 12→13 still gets
            // ADGeneric_FromV12ToV13.xsl.
            transformations[new XsltEnumVersion(DocumentXsltEnum.PZ, 7, 8)] = "PZFromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.PZ, 8, 9)] = "PZFromV8ToV9.xslt";
        }

        private void SetDDTransformationDefinitions()
        {
            // Every method in this group registers enum values whose names start with "DD", and
            // lookups send them to DDGeneric for any step they lack.
            SetDD704TransformationDefinitions();
            SetDD716TransformationDefinitions();
            SetDD717TransformationDefinitions();
            SetDD733TransformationDefinitions();
            SetDD801TransformationDefinitions();
            SetDD801BTransformationDefinitions();
            SetDD801CTransformationDefinitions();
            SetDD802TransformationDefinitions();
            SetDD803TransformationDefinitions();
            SetDD810TransformationDefinitions();
            SetDD812TransformationDefinitions();
            SetDD813TransformationDefinitions();
            SetDD813BTransformationDefinitions();
            SetDD815TransformationDefinitions();
            SetDD815BTransformationDefinitions();
            SetDD815CTransformationDefinitions();
            SetDD817TransformationDefinitions();
            SetDD818TransformationDefinitions();
            SetDD818BTransformationDefinitions();
            SetDD905TransformationDefinitions();

            SetDDMIPSTransformationDefinitions();

            // DDGeneric is filled last, but its keys do not clash with the type-specific ones, so
            // the order has no effect on lookups.
            SetDDGenericTransformationDefinitions();
        }
        private void SetDD704TransformationDefinitions()
        {
            // DD704 overrides only 8→9; its 6→7, 7→8 and 9→10 through 12→13 steps all come from
            // DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD704, 8, 9)] = "DD704FromV8ToV9.xslt";
        }
        private void SetDD716TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD716, 8, 9)] = "DD716FromV8ToV9.xslt";
        }
        private void SetDD717TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD717, 8, 9)] = "DD717FromV8ToV9.xslt";
        }
        private void SetDD733TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD733, 12, 13)] = "DD733FromV12ToV13.xslt";
        }
        private void SetDD801TransformationDefinitions()
        {
            // DD801 from 6 to 10 gives its own 6→7, 7→8 and 8→9 files, then
            // DDGeneric_FromV9ToV10.xsl.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801, 6, 7)] = "DD801FromV6ToV7.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801, 7, 8)] = "DD801FromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801, 8, 9)] = "DD801FromV8ToV9.xslt";
            // DD801 10→11 takes priority over DDGeneric_FromV10ToV11.xsl; 11→12 and 12→13 still
            // come from DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801, 10, 11)] = "DD801FromV10ToV11.xslt";
        }
        private void SetDD801BTransformationDefinitions()
        {
            // DD801B has no 6→7 entry, so that step uses DDGeneric_FromV6ToV7.xsl.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801B, 7, 8)] = "DD801BFromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801B, 8, 9)] = "DD801BFromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD801B, 10, 11)] = "DD801BFromV10ToV11.xslt";
        }
        private void SetDD801CTransformationDefinitions()
        {
            
        }
        private void SetDD802TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD802, 8, 9)] = "DD802FromV8ToV9.xslt";
        }
        private void SetDD803TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD803, 8, 9)] = "DD803FromV8ToV9.xslt";
        }
        private void SetDD810TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD810, 8, 9)] = "DD810FromV8ToV9.xslt";
        }
        private void SetDD812TransformationDefinitions()
        {
        }
        private void SetDD813TransformationDefinitions()
        {
            // DD813 from 6 to 9 gives DDGeneric_FromV6ToV7.xsl, then DD813FromV7ToV8.xslt and
            // DD813FromV8ToV9.xslt.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD813, 7, 8)] = "DD813FromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD813, 8, 9)] = "DD813FromV8ToV9.xslt";
        }
        private void SetDD813BTransformationDefinitions()
        {
        }
        private void SetDD815TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815, 6, 7)] = "DD815FromV6ToV7.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815, 7, 8)] = "DD815FromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815, 8, 9)] = "DD815FromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815, 10, 11)] = "DD815FromV10ToV11.xslt";
            // DD815 has its own 11→12, so only its 9→10 and 12→13 steps fall back to DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815, 11, 12)] = "DD815FromV11ToV12.xslt";
        }
        private void SetDD815BTransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815B, 7, 8)] = "DD815BFromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815B, 8, 9)] = "DD815BFromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815B, 10, 11)] = "DD815BFromV10ToV11.xslt";
            // DD815B matches DD815 except for 6→7, which falls back to DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD815B, 11, 12)] = "DD815BFromV11ToV12.xslt";
        }
        private void SetDD815CTransformationDefinitions()
        {
            
        }
        private void SetDD817TransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD817, 7, 8)] = "DD817FromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD817, 8, 9)] = "DD817FromV8ToV9.xslt";
        }
        private void SetDD818TransformationDefinitions()
        {
            // DD818 covers 6→7 through 8→9 itself; from 9 upward it follows DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD818, 6, 7)] = "DD818FromV6ToV7.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD818, 7, 8)] = "DD818FromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD818, 8, 9)] = "DD818FromV8ToV9.xslt";
        }
        private void SetDD818BTransformationDefinitions()
        {
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD818B, 7, 8)] = "DD818BFromV7ToV8.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD818B, 8, 9)] = "DD818BFromV8ToV9.xslt";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD818B, 10, 11)] = "DD818BFromV10ToV11.xslt";
        }
        private void SetDD905TransformationDefinitions()
        {
            // DD905 overrides only 8→9 and otherwise follows DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DD905, 8, 9)] = "DD905FromV8ToV9.xslt";
        }
        private void SetDDMIPSTransformationDefinitions()
        {
            // DDMIPS starts with "DD", so this single step takes priority over
            // DDGeneric_FromV12ToV13.xsl, and earlier steps use DDGeneric.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDMIPS, 12, 13)] = "DDMIPSFromV12ToV13.xslt";
        }
        private void SetDDGenericTransformationDefinitions()
        {
            // DDGeneric covers every step from 6→7 through 12→13 without a gap. DD types get
            // nothing below 6 or at 13→14, so DD801 from 12 to 14 yields only
            // DDGeneric_FromV12ToV13.xsl.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 6, 7)] = "DDGeneric_FromV6ToV7.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 7, 8)] = "DDGeneric_FromV7ToV8.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 8, 9)] = "DDGeneric_FromV8ToV9.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 9, 10)] = "DDGeneric_FromV9ToV10.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 10, 11)] = "DDGeneric_FromV10ToV11.xsl";
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 11, 12)] = "DDGeneric_FromV11ToV12.xsl";
            // This is the last DD generic step; the shown DD entries stop at 12→13, while the AD
            // group goes up to 13→14.
            transformations[new XsltEnumVersion(DocumentXsltEnum.DDGeneric, 12, 13)] = "DDGeneric_FromV12ToV13.xsl";
        }
        #endregion
    }
}
